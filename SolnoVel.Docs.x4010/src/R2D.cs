
/*
 * Holds an R2D segment's two string values. Load reads elements 0 and 1 into them, and Write
 * appends the "R2D" tag and both values in that order before calling WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
	public class R2D : DocumentSegment
	{
		public R2D()
		{
			Name = "R2D";
		}
		public string SpecialChargeOrAllowanceCode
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

			w.Values.Add("R2D");
			w.Values.Add(SpecialChargeOrAllowanceCode);
			w.Values.Add(Amount);

			WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			// Elements past index 1 are ignored; a single element sets only
			// SpecialChargeOrAllowanceCode.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						SpecialChargeOrAllowanceCode = GetValue(element);
						break;
					case 1:
						Amount = GetValue(element);
						break;
				}
			}
		}
	}
}
