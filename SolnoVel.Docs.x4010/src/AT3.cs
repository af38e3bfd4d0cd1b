/*
 * Represents a seven-field charge segment: Load stores element i into the i-th property listed,
 * and Write emits the tag followed by those properties in the same sequence. Charge, FreightRate
 * and Percent are never parsed as numbers.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class AT3 : DocumentSegment
	{
		public AT3()
		{
			this.Name = "AT3";
		}

		public String Charge { get; set; }
		public String FreightRateQualifier { get; set; }
		public String FreightRate { get; set; }
		public String RatedAsQualifier { get; set; }
		public String Quantity { get; set; }
		public String BillOfLadingChargeCode { get; set; }
		public String Percent { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Unset properties are still added, as null entries, so each later value keeps its
			// fixed index in Values. For example, a null FreightRate still leaves Percent as the
			// seventh value after the tag.
			w.Values.Add("AT3");
			w.Values.Add(this.Charge);
			w.Values.Add(this.FreightRateQualifier);
			w.Values.Add(this.FreightRate);
			w.Values.Add(this.RatedAsQualifier);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.BillOfLadingChargeCode);
			w.Values.Add(this.Percent);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						this.Charge = this.GetValue(element);
						break;
					case 1:
						this.FreightRateQualifier = this.GetValue(element);
						break;
					case 2:
						this.FreightRate = this.GetValue(element);
						break;
					case 3:
						this.RatedAsQualifier = this.GetValue(element);
						break;
					case 4:
						this.Quantity = this.GetValue(element);
						break;
					case 5:
						this.BillOfLadingChargeCode = this.GetValue(element);
						break;
					case 6:
						this.Percent = this.GetValue(element);
						break;
				}
			}
		}

	}
}
