using System;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Carrier Invoice Item Information for Motor Carriers (BVA)
	/// To transmit a line item of detailed motor carrier invoice information.
	/// </summary>
	public class BVA : DocumentSegment
	{
		public BVA() { Name = "BVA"; }

		/// <summary>
		/// Payment Type Code
		/// O
		/// 1/1
		/// </summary>
		public string PaymentTypeCode { get; set; }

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
		/// Date
		/// O
		/// 6/6
		/// </summary>
		public string Date { get; set; }

		/// <summary>
		/// Invoice Number
		/// O
		/// 1/15
		/// </summary>
		public string InvoiceNumber { get; set; }

		/// <summary>
		/// Identification Code Qualifier
		/// X
		/// 1/2
		/// </summary>
		public string IdentificationCodeQualifier1 { get; set; }

		/// <summary>
		/// Identification Code
		/// O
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
		/// Identification Code Qualifier
		/// OT
		/// 1/2
		/// </summary>
		public string IdentificationCodeQualifier2 { get; set; }

		/// <summary>
		/// Identification Code
		/// OT
		/// 2/15
		/// </summary>
		public string IdentificationCode2 { get; set; }

		/// <summary>
		/// Currency Code
		/// O
		/// 3/3
		/// </summary>
		public string CurrencyCode { get; set; }

		/// <summary>
		/// Lading Description Qualifier
		/// X
		/// 2/3
		/// </summary>
		public string LadingDescriptionQualifier { get; set; }

		/// <summary>
		/// Date
		/// X
		/// 6/6
		/// </summary>
		public string Date1 { get; set; }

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
		public string Date2 { get; set; }

		/// <summary>
		/// Check Number
		/// O
		/// 1/30
		/// </summary>
		public string CheckNumber { get; set; }

		/// <summary>
		/// Equipment Initial
		/// O
		/// 2/4
		/// </summary>
		public string EquipmentInitial { get; set; }

		/// <summary>
		/// Equipment Number
		/// O
		/// 2/10
		/// </summary>
		public string EquipmentNumber { get; set; }

		/// <summary>
		/// Equipment Description Code
		/// O
		/// 2/2
		/// </summary>
		public string EquipmentDescriptionCode { get; set; }

		/// <summary>
		/// Quantity
		/// O
		/// 1/5
		/// </summary>
		public string Quantity { get; set; }

		/// <summary>
		/// Shipment Identification Number
		/// O
		/// 1/30
		/// </summary>
		public string ShipmentIdentificationNumber { get; set; }

		/// <summary>
		/// Flight/Voyage Number
		/// O
		/// 1/20
		/// </summary>
		public string FlightVoyageNumber { get; set; }

		/// <summary>
		/// Vehicle Status
		/// O
		/// 1/1
		/// </summary>
		public string VehicleStatus { get; set; }

		/// <summary>
		/// Transaction Set Purpose Code
		/// O
		/// 2/2
		/// </summary>
		public string TransactionSetPurposeCode { get; set; }

		/// <summary>
		/// Twenty-five elements follow the tag. Several names repeat with numeric suffixes (Date,
		/// Date1, Date2; three qualifier/code pairs), so only position tells them apart and the
		/// order here must stay in step with Load.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// The tag is added before the elements, so Load index 0 is PaymentTypeCode.
			w.Values.Add("BVA");
			w.Values.Add(PaymentTypeCode);
			w.Values.Add(StandardCarrierAlphaCode);
			// Each qualifier is written directly before the code it qualifies; keeping the pairs
			// adjacent preserves that pairing on the wire.
			w.Values.Add(IdentificationCodeQualifier);
			w.Values.Add(IdentificationCode);
			w.Values.Add(Date);
			w.Values.Add(InvoiceNumber);
			w.Values.Add(IdentificationCodeQualifier1);
			w.Values.Add(IdentificationCode1);
			w.Values.Add(VehicleServiceCode);
			w.Values.Add(IdentificationCodeQualifier2);
			w.Values.Add(IdentificationCode2);
			w.Values.Add(CurrencyCode);
			w.Values.Add(LadingDescriptionQualifier);
			// Date1 sits between LadingDescriptionQualifier and ReferenceIdentification, not next
			// to Date; reordering the suffixed dates would mislabel them.
			w.Values.Add(Date1);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(Date2);
			w.Values.Add(CheckNumber);
			w.Values.Add(EquipmentInitial);
			w.Values.Add(EquipmentNumber);
			w.Values.Add(EquipmentDescriptionCode);
			w.Values.Add(Quantity);
			w.Values.Add(ShipmentIdentificationNumber);
			w.Values.Add(FlightVoyageNumber);
			w.Values.Add(VehicleStatus);
			w.Values.Add(TransactionSetPurposeCode);

			// All 25 values must be added before this call so the segment is buffered complete.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Positional load: index n fills the property written at position n after the tag. Indices
		/// past 24 are ignored; a short segment leaves the trailing properties as they were.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				// Cases 2/3, 6/7 and 9/10 are qualifier/code pairs; shifting one case breaks the
				// pairing for every element after it.
				switch(i)
				{
					case 0:
						PaymentTypeCode = base.GetValue(el);
						break;
					case 1:
						StandardCarrierAlphaCode = base.GetValue(el);
						break;
					case 2:
						IdentificationCodeQualifier = base.GetValue(el);
						break;
					case 3:
						IdentificationCode = base.GetValue(el);
						break;
					case 4:
						Date = base.GetValue(el);
						break;
					case 5:
						InvoiceNumber = base.GetValue(el);
						break;
					case 6:
						IdentificationCodeQualifier1 = base.GetValue(el);
						break;
					case 7:
						IdentificationCode1 = base.GetValue(el);
						break;
					case 8:
						VehicleServiceCode = base.GetValue(el);
						break;
					case 9:
						IdentificationCodeQualifier2 = base.GetValue(el);
						break;
					case 10:
						IdentificationCode2 = base.GetValue(el);
						break;
					case 11:
						CurrencyCode = base.GetValue(el);
						break;
					case 12:
						LadingDescriptionQualifier = base.GetValue(el);
						break;
					case 13:
						Date1 = base.GetValue(el);
						break;
					case 14:
						ReferenceIdentification = base.GetValue(el);
						break;
					case 15:
						Date2 = base.GetValue(el);
						break;
					case 16:
						CheckNumber = base.GetValue(el);
						break;
					case 17:
						EquipmentInitial = base.GetValue(el);
						break;
					case 18:
						EquipmentNumber = base.GetValue(el);
						break;
					case 19:
						EquipmentDescriptionCode = base.GetValue(el);
						break;
					case 20:
						Quantity = base.GetValue(el);
						break;
					case 21:
						ShipmentIdentificationNumber = base.GetValue(el);
						break;
					case 22:
						FlightVoyageNumber = base.GetValue(el);
						break;
					case 23:
						VehicleStatus = base.GetValue(el);
						break;
					case 24:
						TransactionSetPurposeCode = base.GetValue(el);
						break;
				}
			}
		}

	}
}
