
/*
 * Maps the UDA segment to seven string properties, written after the tag and read from elements 0
 * to 6 in the same order.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class UDA : DocumentSegment
	{
		public UDA()
		{
			this.Name = "UDA";
		}

		public string OfferBasisCode { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// QuantityQualifier comes just before Quantity and UnitOrBasisForMeasurementCode just
		/// after it, at elements 2 to 4. All three are kept as raw strings with no unit conversion.
		/// </summary>
		public string QuantityQualifier { get; set; }

		public string Quantity { get; set; }

		public string UnitOrBasisForMeasurementCode { get; set; }

		public string Amount { get; set; }

		public string Percent { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("UDA");
			w.Values.Add(this.OfferBasisCode);
			w.Values.Add(this.Description);
			w.Values.Add(this.QuantityQualifier);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.UnitOrBasisForMeasurementCode);
			w.Values.Add(this.Amount);
			w.Values.Add(this.Percent);
			this.WriteToBuffer(w);
		}

		/// <summary>
		/// With three elements, Quantity, the unit code, Amount and Percent keep their earlier
		/// values. An eighth element or more matches no case and is skipped.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.OfferBasisCode = this.GetValue(element);
						break;
					case 1:
						this.Description = this.GetValue(element);
						break;
					case 2:
						this.QuantityQualifier = this.GetValue(element);
						break;
					case 3:
						this.Quantity = this.GetValue(element);
						break;
					case 4:
						this.UnitOrBasisForMeasurementCode = this.GetValue(element);
						break;
					case 5:
						this.Amount = this.GetValue(element);
						break;
					case 6:
						this.Percent = this.GetValue(element);
						break;
				}
			}
		}
	}
}
