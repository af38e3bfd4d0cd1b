using System;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Bay Capacity (BVB)
	/// To identify the bay capacity of equipment by bay type.
	/// </summary>
	public class BVB : DocumentSegment
	{
		public BVB() { Name = "BVB"; }

		/// <summary>
		/// Standard Carrier Alpha Code
		/// MR
		/// 2/4
		/// </summary>
		public string StandardCarrierAlphaCode { get; set; }

		/// <summary>
		/// Identification Code Qualifier
		/// O
		/// 1/2
		/// </summary>
		public string IdentificationCodeQualifier { get; set; }

		/// <summary>
		/// Identification Code
		/// O
		/// 2/15
		/// </summary>
		public string IdentificationCode { get; set; }

		/// <summary>
		/// Bay Type Code
		/// MR
		/// 1/2
		/// </summary>
		public string BayTypeCode { get; set; }

		/// <summary>
		/// Capacity Qualifier
		/// MR
		/// 2/2
		/// </summary>
		public string CapacityQualifier { get; set; }

		/// <summary>
		/// Quantity
		/// MR
		/// 1/5
		/// </summary>
		public string Quantity { get; set; }

		/// <summary>
		/// Transaction Set Purpose Code
		/// MR
		/// 2/2
		/// </summary>
		public string TransactionSetPurposeCode { get; set; }

		/// <summary>
		/// Seven elements follow the tag in the order listed; Load relies on the same order.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Tag first, so StandardCarrierAlphaCode is element 0 when read back.
			w.Values.Add("BVB");
			w.Values.Add(StandardCarrierAlphaCode);
			// The qualifier precedes the code it qualifies.
			w.Values.Add(IdentificationCodeQualifier);
			w.Values.Add(IdentificationCode);
			w.Values.Add(BayTypeCode);
			w.Values.Add(CapacityQualifier);
			w.Values.Add(Quantity);
			w.Values.Add(TransactionSetPurposeCode);

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Positional load; elements past index 6 are dropped and absent ones leave earlier values
		/// in place.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				// Case numbers mirror Write positions minus the tag.
				switch(i)
				{
					case 0:
						StandardCarrierAlphaCode = base.GetValue(el);
						break;
					case 1:
						IdentificationCodeQualifier = base.GetValue(el);
						break;
					case 2:
						IdentificationCode = base.GetValue(el);
						break;
					case 3:
						BayTypeCode = base.GetValue(el);
						break;
					case 4:
						CapacityQualifier = base.GetValue(el);
						break;
					case 5:
						Quantity = base.GetValue(el);
						break;
					case 6:
						TransactionSetPurposeCode = base.GetValue(el);
						break;
				}
			}
		}

	}
}
