/*
 * Holds a three-field segment as strings. Write appends the literal tag and then the three
 * properties in the order Load reads them by index, so both lists must change together.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class ASM : DocumentSegment
	{
		public ASM()
		{
			this.Name = "ASM";
		}

		public String Amount { get; set; }
		public String PaymentMethodCode { get; set; }
		public String AmountQualifierCode { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("ASM");
			w.Values.Add(this.Amount);
			w.Values.Add(this.PaymentMethodCode);
			w.Values.Add(this.AmountQualifierCode);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				// Indexes past 2 match no case and are dropped without error.
				switch (i)
				{
					case 0:
						this.Amount = this.GetValue(element);
						break;
					case 1:
						this.PaymentMethodCode = this.GetValue(element);
						break;
					case 2:
						this.AmountQualifierCode = this.GetValue(element);
						break;
				}
			}
		}

	}
}
