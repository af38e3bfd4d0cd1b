/*
 * Represents an eight-field dimension segment: equipment length, height and width, followed by
 * weight and volume groups. Load copies elements by index, and Write emits the tag followed by the
 * same eight properties in matching order.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class AT9 : DocumentSegment
	{
		public AT9()
		{
			this.Name = "AT9";
		}

		public String EquipmentLength { get; set; }
		public String Height { get; set; }
		public String Width { get; set; }
		public String WeightQualifier { get; set; }
		public String WeightUnitCode { get; set; }
		/// <summary>
		/// Weight and volume use the same qualifier-then-value layout as in AT8, but here they sit
		/// at indexes 3 to 7, after the three dimensions.
		/// </summary>
		public String Weight { get; set; }
		public String VolumeUnitQualifier { get; set; }
		public String Volume { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("AT9");
			w.Values.Add(this.EquipmentLength);
			w.Values.Add(this.Height);
			w.Values.Add(this.Width);
			w.Values.Add(this.WeightQualifier);
			w.Values.Add(this.WeightUnitCode);
			w.Values.Add(this.Weight);
			w.Values.Add(this.VolumeUnitQualifier);
			w.Values.Add(this.Volume);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				// Values are stored exactly as GetValue returns them. No numeric conversion
				// happens, so units and formats are left to the caller.
				switch (i)
				{
					case 0:
						this.EquipmentLength = this.GetValue(element);
						break;
					case 1:
						this.Height = this.GetValue(element);
						break;
					case 2:
						this.Width = this.GetValue(element);
						break;
					case 3:
						this.WeightQualifier = this.GetValue(element);
						break;
					case 4:
						this.WeightUnitCode = this.GetValue(element);
						break;
					case 5:
						this.Weight = this.GetValue(element);
						break;
					case 6:
						this.VolumeUnitQualifier = this.GetValue(element);
						break;
					case 7:
						this.Volume = this.GetValue(element);
						break;
				}
			}
		}

	}
}
