using System;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Loan Buydown Information (BUY)
	/// To specify buydown information including the loan buydown type, source and/or amount.
	/// </summary>
	public class BUY : DocumentSegment
	{
		public BUY() { Name = "BUY"; }

		/// <summary>
		/// Loan Buydown Type Code
		/// O
		/// 2/2
		/// </summary>
		public string LoanBuydownTypeCode { get; set; }

		/// <summary>
		/// Buydown Source Code
		/// O
		/// 2/3
		/// </summary>
		public string BuydownSourceCode { get; set; }

		/// <summary>
		/// Monetary Amount
		/// O
		/// 1/18
		/// </summary>
		public string MonetaryAmount { get; set; }

		/// <summary>
		/// Percent
		/// O
		/// 1/6
		/// </summary>
		public string Percent { get; set; }

		/// <summary>
		/// Percent
		/// O
		/// 1/6
		/// </summary>
		public string Percent1 { get; set; }

		/// <summary>
		/// Element order here is the wire order; Load's case indices must follow the same sequence.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// The tag occupies the first slot, so element positions in Load start at 0 after it.
			w.Values.Add("BUY");
			w.Values.Add(LoanBuydownTypeCode);
			w.Values.Add(BuydownSourceCode);
			w.Values.Add(MonetaryAmount);
			w.Values.Add(Percent);
			w.Values.Add(Percent1);

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Reads by position; extra elements past index 4 are skipped and missing ones leave the
		/// property unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				// Percent and Percent1 share a meaning and differ only by position, so swapping
				// these cases would silently exchange the two values.
				switch(i)
				{
					case 0:
						LoanBuydownTypeCode = base.GetValue(el);
						break;
					case 1:
						BuydownSourceCode = base.GetValue(el);
						break;
					case 2:
						MonetaryAmount = base.GetValue(el);
						break;
					case 3:
						Percent = base.GetValue(el);
						break;
					case 4:
						Percent1 = base.GetValue(el);
						break;
				}
			}
		}

	}
}
