using System;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  Lading Exception Details (LTL)
	///  Pos: 110 Max: 1
	///  Heading
	/// </summary>
	public class Q7 : DocumentSegment
	{
		public Q7()
		{
			Name = "Q7";
		}
		/// <summary>
		/// Use code to identify item on which shipment exception occurred; report such exception.
		/// </summary>
		public string LadingExceptionCode
		{
			get;
			set;
		}
		public string PackagingFormCode
		{
			get;
			set;
		}
		public string LadingQuantity
		{
			get;
			set;
		}

		/// <summary>
		/// Writes the tag, then three elements in the same order Load reads them.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("Q7");
			w.Values.Add(LadingExceptionCode);
			w.Values.Add(PackagingFormCode);
			w.Values.Add(LadingQuantity);

			WriteToBuffer(w);
		}

		/// <summary>
		/// Fewer than three elements leaves the rest unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						LadingExceptionCode = GetValue(element);
						break;
					case 1:
						PackagingFormCode = GetValue(element);
						break;
					case 2:
						LadingQuantity = GetValue(element);
						break;
				}
			}
		}
	}
}
