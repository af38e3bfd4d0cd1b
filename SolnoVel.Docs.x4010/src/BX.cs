using System;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Shipment Information (BX)
	/// To specify basic shipment information including the type of movement and payment method.
	/// </summary>
	public class BX : DocumentSegment
	{
		public BX() { Name = "BX"; }

		/// <summary>
		/// Transaction Set Purpose Code
		/// MR
		/// 2/2
		/// </summary>
		public string TransactionSetPurposeCode { get; set; }

		/// <summary>
		/// Transportation Method/Type Code
		/// O
		/// 1/2
		/// </summary>
		public string TransportationMethodTypeCode { get; set; }

		/// <summary>
		/// Shipment Method Of Payment
		/// O
		/// 2/2
		/// </summary>
		public string ShipmentMethodOfPayment { get; set; }

		/// <summary>
		/// Shipment Identification Number
		/// O
		/// 1/30
		/// </summary>
		public string ShipmentIdentificationNumber { get; set; }

		/// <summary>
		/// Standard Carrier Alpha Code
		/// O
		/// 2/4
		/// </summary>
		public string StandardCarrierAlphaCode { get; set; }

		/// <summary>
		/// Weight Unit Code
		/// O
		/// 1/1
		/// </summary>
		public string WeightUnitCode { get; set; }

		/// <summary>
		/// Shipment Qualifier
		/// O
		/// 1/2
		/// </summary>
		public string ShipmentQualifier { get; set; }

		/// <summary>
		/// Section Seven Code
		/// O
		/// 1/1
		/// </summary>
		public string SectionSevenCode { get; set; }

		/// <summary>
		/// Capacity Load Code
		/// O
		/// 1/1
		/// </summary>
		public string CapacityLoadCode { get; set; }

		/// <summary>
		/// Status Report Request Code
		/// O
		/// 1/1
		/// </summary>
		public string StatusReportRequestCode { get; set; }

		/// <summary>
		/// Customs Documentation Handling Code
		/// O
		/// 1/1
		/// </summary>
		public string CustomsDocumentationHandlingCode { get; set; }

		/// <summary>
		/// Confidential Billing Request Code
		/// O
		/// 1/1
		/// </summary>
		public string ConfidentialBillingRequestCode { get; set; }

		/// <summary>
		/// Goods&amp;Services Tax (G&amp;ST) Reason Code
		/// O
		/// 2/2
		/// </summary>
		public string GoodsAndServicesTaxReasonCode { get; set; }

		/// <summary>
		/// Application Type
		/// O
		/// 1/3
		/// </summary>
		public string ApplicationType { get; set; }

		/// <summary>
		/// Fourteen elements after the tag. Most are one-character codes with no distinguishing
		/// format, so position is the only thing identifying each one and this order must match
		/// Load.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Tag first; TransactionSetPurposeCode is element 0 when read.
			w.Values.Add("BX");
			w.Values.Add(TransactionSetPurposeCode);
			w.Values.Add(TransportationMethodTypeCode);
			w.Values.Add(ShipmentMethodOfPayment);
			w.Values.Add(ShipmentIdentificationNumber);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(WeightUnitCode);
			w.Values.Add(ShipmentQualifier);
			// SectionSevenCode through ConfidentialBillingRequestCode are adjacent one-character
			// codes; a reorder here would misassign them without any length mismatch to reveal it.
			w.Values.Add(SectionSevenCode);
			w.Values.Add(CapacityLoadCode);
			w.Values.Add(StatusReportRequestCode);
			w.Values.Add(CustomsDocumentationHandlingCode);
			w.Values.Add(ConfidentialBillingRequestCode);
			w.Values.Add(GoodsAndServicesTaxReasonCode);
			w.Values.Add(ApplicationType);

			// All values are added before buffering the segment.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Index-based load; indices past 13 are ignored and absent trailing elements keep prior
		/// values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				// Cases follow Write order minus the tag.
				switch(i)
				{
					case 0:
						TransactionSetPurposeCode = base.GetValue(el);
						break;
					case 1:
						TransportationMethodTypeCode = base.GetValue(el);
						break;
					case 2:
						ShipmentMethodOfPayment = base.GetValue(el);
						break;
					case 3:
						ShipmentIdentificationNumber = base.GetValue(el);
						break;
					case 4:
						StandardCarrierAlphaCode = base.GetValue(el);
						break;
					case 5:
						WeightUnitCode = base.GetValue(el);
						break;
					case 6:
						ShipmentQualifier = base.GetValue(el);
						break;
					case 7:
						SectionSevenCode = base.GetValue(el);
						break;
					case 8:
						CapacityLoadCode = base.GetValue(el);
						break;
					case 9:
						StatusReportRequestCode = base.GetValue(el);
						break;
					case 10:
						CustomsDocumentationHandlingCode = base.GetValue(el);
						break;
					case 11:
						ConfidentialBillingRequestCode = base.GetValue(el);
						break;
					case 12:
						GoodsAndServicesTaxReasonCode = base.GetValue(el);
						break;
					case 13:
						ApplicationType = base.GetValue(el);
						break;
				}
			}
		}

	}
}
