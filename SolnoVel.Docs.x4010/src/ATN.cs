/*
 * Represents a six-field segment: a quantity with its unit, qualifier and frequency, then a type
 * code and a description. Load sets the properties by element index 0 to 5, and Write lists them
 * after the tag in that same order, so a loaded segment writes back with every field in place.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class ATN : DocumentSegment
	{
		public ATN()
		{
			this.Name = "ATN";
		}

		public String Quantity { get; set; }
		public String UnitOrBasisForMeasurementCode { get; set; }
		public String QuantityQualifier { get; set; }
		public String FrequencyCode { get; set; }
		public String AttendanceTypeCode { get; set; }
		public String Description { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("ATN");
			w.Values.Add(this.Quantity);
			w.Values.Add(this.UnitOrBasisForMeasurementCode);
			w.Values.Add(this.QuantityQualifier);
			w.Values.Add(this.FrequencyCode);
			w.Values.Add(this.AttendanceTypeCode);
			w.Values.Add(this.Description);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				// Example: with four elements, FrequencyCode is the last property set, and
				// AttendanceTypeCode and Description keep their prior values.
				switch (i)
				{
					case 0:
						this.Quantity = this.GetValue(element);
						break;
					case 1:
						this.UnitOrBasisForMeasurementCode = this.GetValue(element);
						break;
					case 2:
						this.QuantityQualifier = this.GetValue(element);
						break;
					case 3:
						this.FrequencyCode = this.GetValue(element);
						break;
					case 4:
						this.AttendanceTypeCode = this.GetValue(element);
						break;
					case 5:
						this.Description = this.GetValue(element);
						break;
				}
			}
		}

	}
}
