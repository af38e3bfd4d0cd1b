namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Ramp Vehicle Plan(BVP)
	/// To transmit Ramp Vehicle Plan (RVP) information from a carrier/consolidator or their agent to a carrier and from a carrier to the carrier’s rail operation group(s). The first BVP segment must identify the current status of Ramp Vehicle Plan.
	/// </summary>
	public class BVP : DocumentSegment
	{
		public BVP() { Name = "BVP"; }

		/// <summary>
		/// Vehicle Production Status
		/// MR
		/// 1/2
		/// </summary>
		public string VehicleProductionStatus { get; set; }

		/// <summary>
		/// Identification Code Qualifier
		/// MR
		/// 1/2
		/// </summary>
		public string IdentificationCodeQualifier { get; set; }

		/// <summary>
		/// Identification Code
		/// MR
		/// 2/15
		/// </summary>
		public string IdentificationCode { get; set; }

		/// <summary>
		/// Identification Code Qualifier
		/// OT
		/// 1/2
		/// </summary>
		public string IdentificationCodeQualifier1 { get; set; }

		/// <summary>
		/// Identification Code
		/// OT
		/// 2/15
		/// </summary>
		public string IdentificationCode1 { get; set; }

		/// <summary>
		/// Vehicle Service Code
		/// MR
		/// 4/6
		/// </summary>
		public string VehicleServiceCode { get; set; }

		/// <summary>
		/// Standard Carrier Alpha Code
		/// MR
		/// 2/4
		/// </summary>
		public string StandardCarrierAlphaCode { get; set; }

		/// <summary>
		/// Vehicle Status
		/// O
		/// 1/1
		/// </summary>
		public string VehicleStatus { get; set; }

		/// <summary>
		/// Reference Identification
		/// O
		/// 1/30
		/// </summary>
		public string ReferenceIdentification { get; set; }

		/// <summary>
		/// Date
		/// O
		/// 6/6
		/// </summary>
		public string Date { get; set; }

		/// <summary>
		/// Transaction Set Purpose Code
		/// O
		/// 2/2
		/// </summary>
		public string TransactionSetPurposeCode { get; set; }

		/// <summary>
		/// Eleven elements after the tag. Two qualifier/code pairs appear in a row, distinguished
		/// only by position, so this order and Load's cases must change together.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Tag first; VehicleProductionStatus is therefore element 0 when read.
			w.Values.Add("BVP");
			w.Values.Add(VehicleProductionStatus);
			w.Values.Add(IdentificationCodeQualifier);
			w.Values.Add(IdentificationCode);
			// The second qualifier/code pair follows the first directly; swapping pairs would swap
			// both values unnoticed.
			w.Values.Add(IdentificationCodeQualifier1);
			w.Values.Add(IdentificationCode1);
			w.Values.Add(VehicleServiceCode);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(VehicleStatus);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(Date);
			w.Values.Add(TransactionSetPurposeCode);

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Reads elements by index only; indices past 10 are ignored and missing trailing elements
		/// keep the properties' prior values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				// Cases 1/2 and 3/4 hold the two qualifier/code pairs in Write order.
				switch(i)
				{
					case 0:
						VehicleProductionStatus = base.GetValue(el);
						break;
					case 1:
						IdentificationCodeQualifier = base.GetValue(el);
						break;
					case 2:
						IdentificationCode = base.GetValue(el);
						break;
					case 3:
						IdentificationCodeQualifier1 = base.GetValue(el);
						break;
					case 4:
						IdentificationCode1 = base.GetValue(el);
						break;
					case 5:
						VehicleServiceCode = base.GetValue(el);
						break;
					case 6:
						StandardCarrierAlphaCode = base.GetValue(el);
						break;
					case 7:
						VehicleStatus = base.GetValue(el);
						break;
					case 8:
						ReferenceIdentification = base.GetValue(el);
						break;
					case 9:
						Date = base.GetValue(el);
						break;
					case 10:
						TransactionSetPurposeCode = base.GetValue(el);
						break;
				}
			}
		}

	}
}
