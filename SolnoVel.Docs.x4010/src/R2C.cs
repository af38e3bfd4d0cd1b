
/*
 * Keeps an R2C segment's three string values and maps them by position. Load reads elements 0 to
 * 2, and Write appends the "R2C" tag and the same three values before calling WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
	public class R2C : DocumentSegment
	{
		public R2C()
		{
			Name = "R2C";
		}
		public string DivisionTypeCode
		{
			get;
			set;
		}
		public string RateValueQualifier
		{
			get;
			set;
		}
		public string FactorAmount
		{
			get;
			set;
		}

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("R2C");
			w.Values.Add(DivisionTypeCode);
			w.Values.Add(RateValueQualifier);
			w.Values.Add(FactorAmount);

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
						DivisionTypeCode = GetValue(element);
						break;
					case 1:
						RateValueQualifier = GetValue(element);
						break;
					case 2:
						FactorAmount = GetValue(element);
						break;
				}
			}
		}
	}
}
