/*
 * Maps a four-field segment between named string properties and a positional element list: Load
 * copies elements into properties by index, and Write emits the segment tag followed by the same
 * properties in the same order.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class ASL : DocumentSegment
	{
		public ASL()
		{
			// Same text as the literal Write adds first, so the two should stay identical.
			this.Name = "ASL";
		}

		public String AmountQualifierCode { get; set; }
		public String MonetaryAmount { get; set; }
		public String AssetLiabilityTypeCode { get; set; }
		public String FrequencyCode { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("ASL");
			w.Values.Add(this.AmountQualifierCode);
			w.Values.Add(this.MonetaryAmount);
			w.Values.Add(this.AssetLiabilityTypeCode);
			w.Values.Add(this.FrequencyCode);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			// Only elements that are present are visited. A segment with two elements sets
			// AmountQualifierCode and MonetaryAmount and leaves the last two properties at
			// whatever they held before.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						this.AmountQualifierCode = this.GetValue(element);
						break;
					case 1:
						this.MonetaryAmount = this.GetValue(element);
						break;
					case 2:
						this.AssetLiabilityTypeCode = this.GetValue(element);
						break;
					case 3:
						this.FrequencyCode = this.GetValue(element);
						break;
				}
			}
		}

	}
}
