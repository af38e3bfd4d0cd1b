/*
 * Represents a seven-field measurement segment: weight qualifier, unit and value, then two lading
 * quantities, then volume qualifier and value. Load maps indexes 0 to 6 onto those properties, and
 * Write lists them after the tag in the same order.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class AT8 : DocumentSegment
	{
		public AT8()
		{
			this.Name = "AT8";
		}

		public String WeightQualifier { get; set; }
		public String WeightUnitCode { get; set; }
		public String Weight { get; set; }
		public String LadingQuantity { get; set; }
		public String LadingQuantity1 { get; set; }
		public String VolumeUnitQualifier { get; set; }
		public String Volume { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("AT8");
			w.Values.Add(this.WeightQualifier);
			w.Values.Add(this.WeightUnitCode);
			w.Values.Add(this.Weight);
			w.Values.Add(this.LadingQuantity);
			w.Values.Add(this.LadingQuantity1);
			w.Values.Add(this.VolumeUnitQualifier);
			w.Values.Add(this.Volume);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				// Example: a segment with three elements sets only the three weight fields. The
				// two quantities and the volume fields keep their earlier values.
				switch (i)
				{
					case 0:
						this.WeightQualifier = this.GetValue(element);
						break;
					case 1:
						this.WeightUnitCode = this.GetValue(element);
						break;
					case 2:
						this.Weight = this.GetValue(element);
						break;
					case 3:
						this.LadingQuantity = this.GetValue(element);
						break;
					case 4:
						this.LadingQuantity1 = this.GetValue(element);
						break;
					case 5:
						this.VolumeUnitQualifier = this.GetValue(element);
						break;
					case 6:
						this.Volume = this.GetValue(element);
						break;
				}
			}
		}

	}
}
