
/*
 * Maps the TUD segment to three strings, sent after the tag in the order trade union code,
 * identification qualifier, identification code.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class TUD : DocumentSegment
	{
		public TUD()
		{
			this.Name = "TUD";
		}

		public string TradeUnionCode { get; set; }

		public string IdentificationCodeQualifier { get; set; }

		public string IdentificationCode { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("TUD");
			w.Values.Add(this.TradeUnionCode);
			w.Values.Add(this.IdentificationCodeQualifier);
			w.Values.Add(this.IdentificationCode);
			this.WriteToBuffer(w);
		}

		/// <summary>
		/// Element 1 is the qualifier and element 2 the code. Swapping them in only one of Write or
		/// Load would pair each value with the wrong field on a round trip.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.TradeUnionCode = this.GetValue(element);
						break;
					case 1:
						this.IdentificationCodeQualifier = this.GetValue(element);
						break;
					case 2:
						this.IdentificationCode = this.GetValue(element);
						break;
				}
			}
		}
	}
}
