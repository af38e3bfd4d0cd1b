
/*
 * Keeps an R2B segment's three string values and maps them by position. Load reads elements 0 to
 * 2, and Write appends the "R2B" tag and the same three values before calling WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
	public class R2B : DocumentSegment
	{
		public R2B()
		{
			Name = "R2B";
		}
		public string StandardCarrierAlphaCode
		{
			get;
			set;
		}
		public string Rule260JunctionCode
		{
			get;
			set;
		}
		public string Amount
		{
			get;
			set;
		}

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("R2B");
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(Rule260JunctionCode);
			w.Values.Add(Amount);

			WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			// Elements after index 2 are ignored, and missing ones leave their properties
			// unchanged.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						StandardCarrierAlphaCode = GetValue(element);
						break;
					case 1:
						Rule260JunctionCode = GetValue(element);
						break;
					case 2:
						Amount = GetValue(element);
						break;
				}
			}
		}
	}
}
