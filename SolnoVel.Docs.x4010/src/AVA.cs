/*
 * Wraps a two-field segment: Load puts element 0 into MonetaryAmount and element 1 into
 * Availability, ignoring any further elements, and Write emits the tag followed by those two
 * values.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class AVA : DocumentSegment
	{
		public AVA()
		{
			this.Name = "AVA";
		}

		public String MonetaryAmount { get; set; }
		public String Availability { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("AVA");
			w.Values.Add(this.MonetaryAmount);
			w.Values.Add(this.Availability);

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
						this.MonetaryAmount = this.GetValue(element);
						break;
					case 1:
						this.Availability = this.GetValue(element);
						break;
				}
			}
		}

	}
}
