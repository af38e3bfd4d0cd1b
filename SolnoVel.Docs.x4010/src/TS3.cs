
/*
 * Maps one TS3 segment between its typed string properties and the positional value lists used by
 * the writer and the parser. Write hands the tag and then all twenty-four fields to WriteArguments
 * in one fixed order, and WriteToBuffer emits them. Load walks the parsed elements by index and
 * assigns each to the property at the same position. The two methods share that ordering as their
 * contract: a field's place after the tag in Write must equal its case number in Load, because
 * Write puts the tag first while Load's index 0 is the first data field.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Name holds the same tag that Write adds as its first value.
	/// </summary>
	public class TS3 : DocumentSegment
	{
		public TS3()
		{
			this.Name = "TS3";
		}

		public string ReferenceIdentification { get; set; }

		public string FacilityCodeValue { get; set; }

		public string Date { get; set; }

		public string Quantity { get; set; }

		public string MonetaryAmount { get; set; }

		public string MonetaryAmount1 { get; set; }

		public string MonetaryAmount2 { get; set; }

		public string MonetaryAmount3 { get; set; }

		public string MonetaryAmount4 { get; set; }

		public string MonetaryAmount5 { get; set; }

		public string MonetaryAmount6 { get; set; }

		public string MonetaryAmount7 { get; set; }

		public string MonetaryAmount8 { get; set; }

		public string MonetaryAmount9 { get; set; }

		public string MonetaryAmount10 { get; set; }

		public string MonetaryAmount11 { get; set; }

		public string MonetaryAmount12 { get; set; }

		public string MonetaryAmount13 { get; set; }

		public string MonetaryAmount14 { get; set; }

		public string MonetaryAmount15 { get; set; }

		public string MonetaryAmount16 { get; set; }

		public string MonetaryAmount17 { get; set; }

		/// <summary>
		/// Quantity1 sits between MonetaryAmount17 and MonetaryAmount18, at element index 22, so it
		/// is not grouped with Quantity at index 3.
		/// </summary>
		public string Quantity1 { get; set; }

		public string MonetaryAmount18 { get; set; }

		/// <summary>
		/// base.Write runs before any value is added, the values then go in element order, and
		/// WriteToBuffer is called last, once the list is complete. Adding a field in the middle
		/// would shift every later element.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("TS3");
			w.Values.Add(this.ReferenceIdentification);
			w.Values.Add(this.FacilityCodeValue);
			w.Values.Add(this.Date);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.MonetaryAmount);
			w.Values.Add(this.MonetaryAmount1);
			w.Values.Add(this.MonetaryAmount2);
			w.Values.Add(this.MonetaryAmount3);
			w.Values.Add(this.MonetaryAmount4);
			w.Values.Add(this.MonetaryAmount5);
			w.Values.Add(this.MonetaryAmount6);
			w.Values.Add(this.MonetaryAmount7);
			w.Values.Add(this.MonetaryAmount8);
			w.Values.Add(this.MonetaryAmount9);
			w.Values.Add(this.MonetaryAmount10);
			w.Values.Add(this.MonetaryAmount11);
			w.Values.Add(this.MonetaryAmount12);
			w.Values.Add(this.MonetaryAmount13);
			w.Values.Add(this.MonetaryAmount14);
			w.Values.Add(this.MonetaryAmount15);
			w.Values.Add(this.MonetaryAmount16);
			w.Values.Add(this.MonetaryAmount17);
			w.Values.Add(this.Quantity1);
			w.Values.Add(this.MonetaryAmount18);
			this.WriteToBuffer(w);
		}

		/// <summary>
		/// Only as many properties are set as the segment has elements. With five elements,
		/// ReferenceIdentification through MonetaryAmount are assigned, and MonetaryAmount1 to
		/// MonetaryAmount18 and Quantity1 keep whatever they held. Indexes above 23 match no case
		/// and are dropped.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.ReferenceIdentification = this.GetValue(element);
						break;
					case 1:
						this.FacilityCodeValue = this.GetValue(element);
						break;
					case 2:
						this.Date = this.GetValue(element);
						break;
					case 3:
						this.Quantity = this.GetValue(element);
						break;
					case 4:
						this.MonetaryAmount = this.GetValue(element);
						break;
					case 5:
						this.MonetaryAmount1 = this.GetValue(element);
						break;
					case 6:
						this.MonetaryAmount2 = this.GetValue(element);
						break;
					case 7:
						this.MonetaryAmount3 = this.GetValue(element);
						break;
					case 8:
						this.MonetaryAmount4 = this.GetValue(element);
						break;
					case 9:
						this.MonetaryAmount5 = this.GetValue(element);
						break;
					case 10:
						this.MonetaryAmount6 = this.GetValue(element);
						break;
					case 11:
						this.MonetaryAmount7 = this.GetValue(element);
						break;
					case 12:
						this.MonetaryAmount8 = this.GetValue(element);
						break;
					case 13:
						this.MonetaryAmount9 = this.GetValue(element);
						break;
					case 14:
						this.MonetaryAmount10 = this.GetValue(element);
						break;
					case 15:
						this.MonetaryAmount11 = this.GetValue(element);
						break;
					case 16:
						this.MonetaryAmount12 = this.GetValue(element);
						break;
					case 17:
						this.MonetaryAmount13 = this.GetValue(element);
						break;
					case 18:
						this.MonetaryAmount14 = this.GetValue(element);
						break;
					case 19:
						this.MonetaryAmount15 = this.GetValue(element);
						break;
					case 20:
						this.MonetaryAmount16 = this.GetValue(element);
						break;
					case 21:
						this.MonetaryAmount17 = this.GetValue(element);
						break;
					case 22:
						this.Quantity1 = this.GetValue(element);
						break;
					case 23:
						this.MonetaryAmount18 = this.GetValue(element);
						break;
				}
			}
		}
	}
}
