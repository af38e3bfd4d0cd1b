
/*
 * Maps the TSU segment to eight string properties. Write adds the tag followed by
 * CodeListQualifierCode through TimeCode, and Load assigns element i to the property at position i
 * in that same list.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class TSU : DocumentSegment
	{
		public TSU()
		{
			this.Name = "TSU";
		}

		public string CodeListQualifierCode { get; set; }

		public string IndustryCode { get; set; }

		public string MonetaryAmount { get; set; }

		public string Quantity { get; set; }

		public string Quantity1 { get; set; }

		public string Date { get; set; }

		public string Time { get; set; }

		public string TimeCode { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("TSU");
			w.Values.Add(this.CodeListQualifierCode);
			w.Values.Add(this.IndustryCode);
			w.Values.Add(this.MonetaryAmount);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.Quantity1);
			w.Values.Add(this.Date);
			w.Values.Add(this.Time);
			w.Values.Add(this.TimeCode);
			this.WriteToBuffer(w);
		}

		/// <summary>
		/// Every value, including MonetaryAmount and Date, is kept as the raw string returned by
		/// GetValue; this class does no numeric or date parsing. Properties whose elements are
		/// missing keep their earlier values, and elements past index 7 are skipped.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.CodeListQualifierCode = this.GetValue(element);
						break;
					case 1:
						this.IndustryCode = this.GetValue(element);
						break;
					case 2:
						this.MonetaryAmount = this.GetValue(element);
						break;
					case 3:
						this.Quantity = this.GetValue(element);
						break;
					case 4:
						this.Quantity1 = this.GetValue(element);
						break;
					case 5:
						this.Date = this.GetValue(element);
						break;
					case 6:
						this.Time = this.GetValue(element);
						break;
					case 7:
						this.TimeCode = this.GetValue(element);
						break;
				}
			}
		}
	}
}
