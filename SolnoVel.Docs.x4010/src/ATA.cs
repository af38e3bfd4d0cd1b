/*
 * Maps a three-field segment of carrier code, reference and date: Load copies elements 0 to 2 into
 * those properties, and Write emits the tag followed by them in the same order.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class ATA : DocumentSegment
	{
		public ATA()
		{
			this.Name = "ATA";
		}

		public String StandardCarrierAlphaCode { get; set; }
		public String ReferenceIdentification { get; set; }
		public String Date { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("ATA");
			w.Values.Add(this.StandardCarrierAlphaCode);
			w.Values.Add(this.ReferenceIdentification);
			w.Values.Add(this.Date);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				// Extra elements are ignored without error.
				switch (i)
				{
					case 0:
						this.StandardCarrierAlphaCode = this.GetValue(element);
						break;
					case 1:
						this.ReferenceIdentification = this.GetValue(element);
						break;
					case 2:
						this.Date = this.GetValue(element);
						break;
				}
			}
		}

	}
}
