namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Carrier Shipment Vehicle Information (BVS)
	/// To transmit summary information for motor carrier invoices.
	/// </summary>
	public class BVS : DocumentSegment
	{
		public BVS() { Name = "BVS"; }

		/// <summary>
		/// Standard Carrier Alpha Code
		/// MR
		/// 2/4
		/// </summary>
		public string StandardCarrierAlphaCode { get; set; }

		/// <summary>
		/// Identification Code Qualifier
		/// OT
		/// 1/2
		/// </summary>
		public string IdentificationCodeQualifier { get; set; }

		/// <summary>
		/// Identification Code
		/// OT
		/// 2/15
		/// </summary>
		public string IdentificationCode { get; set; }

		/// <summary>
		/// Quantity
		/// MR
		/// 1/5
		/// </summary>
		public string Quantity { get; set; }

		/// <summary>
		/// Vehicle Service Code
		/// MR
		/// 4/6
		/// </summary>
		public string VehicleServiceCode { get; set; }

		/// <summary>
		/// Vehicle Status
		/// O
		/// 1/1
		/// </summary>
		public string VehicleStatus { get; set; }

		/// <summary>
		/// Invoice Number
		/// O
		/// 1/15
		/// </summary>
		public string InvoiceNumber { get; set; }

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
		/// Bill of Lading/Waybill Number
		/// O
		/// 1/30
		/// </summary>
		public string BillOfLadingWaybillNumber { get; set; }

		/// <summary>
		/// Account Number
		/// O
		/// 1/15
		/// </summary>
		public string AccountNumber { get; set; }

		/// <summary>
		/// Reference Identification
		/// O
		/// 1/30
		/// </summary>
		public string ReferenceIdentification { get; set; }

		/// <summary>
		/// Twelve elements after the tag, in the order Load expects. The two qualifier/code pairs
		/// are separated by Quantity, VehicleServiceCode, VehicleStatus and InvoiceNumber.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Tag first; StandardCarrierAlphaCode reads back as element 0.
			w.Values.Add("BVS");
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(IdentificationCodeQualifier);
			w.Values.Add(IdentificationCode);
			w.Values.Add(Quantity);
			w.Values.Add(VehicleServiceCode);
			w.Values.Add(VehicleStatus);
			w.Values.Add(InvoiceNumber);
			// Second qualifier/code pair, written after InvoiceNumber rather than beside the first
			// pair.
			w.Values.Add(IdentificationCodeQualifier1);
			w.Values.Add(IdentificationCode1);
			w.Values.Add(BillOfLadingWaybillNumber);
			w.Values.Add(AccountNumber);
			w.Values.Add(ReferenceIdentification);

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Positional load; elements past index 11 are skipped and a shorter segment leaves later
		/// properties untouched.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				// Cases 1/2 and 7/8 are the qualifier/code pairs; their indices follow Write
				// order.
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
						Quantity = base.GetValue(el);
						break;
					case 4:
						VehicleServiceCode = base.GetValue(el);
						break;
					case 5:
						VehicleStatus = base.GetValue(el);
						break;
					case 6:
						InvoiceNumber = base.GetValue(el);
						break;
					case 7:
						IdentificationCodeQualifier1 = base.GetValue(el);
						break;
					case 8:
						IdentificationCode1 = base.GetValue(el);
						break;
					case 9:
						BillOfLadingWaybillNumber = base.GetValue(el);
						break;
					case 10:
						AccountNumber = base.GetValue(el);
						break;
					case 11:
						ReferenceIdentification = base.GetValue(el);
						break;
				}
			}
		}

	}
}
