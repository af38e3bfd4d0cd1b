/*
 * Holds the eight HSD elements as strings, written after the tag in property order and assigned
 * back by element position in Load.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class HSD : DocumentSegment
	{
		public HSD()
		{
			this.Name = "HSD";
		}
		
		public string QuantityQualifier { get; set; }
		public string Quantity { get; set; }
		public string UnitOrBasisForMeasurementCode { get; set; }
		public string SampleSelectionModulus { get; set; }
		public string TimePeriodQualifier { get; set; }
		public string NumberOfPeriods { get; set; }
		public string ShipDeliveryOrCalendarPatternCode { get; set; }
		public string ShipDeliveryPatternTimeCode { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("HSD");
			// Eight values follow the tag, so each HSD adds nine entries in all.
			w.Values.Add(QuantityQualifier);
			w.Values.Add(Quantity);
			w.Values.Add(UnitOrBasisForMeasurementCode);
			w.Values.Add(SampleSelectionModulus);
			w.Values.Add(TimePeriodQualifier);
			w.Values.Add(NumberOfPeriods);
			w.Values.Add(ShipDeliveryOrCalendarPatternCode);
			w.Values.Add(ShipDeliveryPatternTimeCode);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // Cases 0 to 7 mirror the Write order; for example, a three-element segment fills
	        // QuantityQualifier, Quantity and UnitOrBasisForMeasurementCode, and the five time and
	        // pattern fields keep their earlier values. Quantity and NumberOfPeriods stay as text.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.QuantityQualifier = this.GetValue(element); break;
					case 1 : this.Quantity = this.GetValue(element); break;
					case 2 : this.UnitOrBasisForMeasurementCode = this.GetValue(element); break;
					case 3 : this.SampleSelectionModulus = this.GetValue(element); break;
					case 4 : this.TimePeriodQualifier = this.GetValue(element); break;
					case 5 : this.NumberOfPeriods = this.GetValue(element); break;
					case 6 : this.ShipDeliveryOrCalendarPatternCode = this.GetValue(element); break;
					case 7 : this.ShipDeliveryPatternTimeCode = this.GetValue(element); break;					
				}
			}
		}

	}
}
