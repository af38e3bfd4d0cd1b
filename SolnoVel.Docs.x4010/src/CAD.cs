using System;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Carrier Detail (CAD)
	/// To identify the carrier and provide qualifying equipment information for the shipment.
	/// </summary>
	public class CAD : DocumentSegment
	{
		public CAD() { Name = "CAD"; }

		/// <summary>
		/// Transportation Method/Type Code
		/// MR
		/// 1/2
		/// </summary>
		public string TransportationMethodTypeCode { get; set; }

		/// <summary>
		/// Equipment Initial
		/// MR
		/// 2/4
		/// </summary>
		public string EquipmentInitial { get; set; }

		/// <summary>
		/// Equipment Number
		/// MR
		/// 2/10
		/// </summary>
		public string EquipmentNumber { get; set; }

		/// <summary>
		/// Standard Carrier Alpha Code
		/// O
		/// 2/4
		/// </summary>
		public string StandardCarrierAlphaCode { get; set; }

		/// <summary>
		/// Routing
		/// O
		/// 1/35
		/// </summary>
		public string Routing { get; set; }

		/// <summary>
		/// Shipment/Order Status Code
		/// O
		/// 2/2
		/// </summary>
		public string ShipmentOrderStatusCode { get; set; }

		/// <summary>
		/// Reference Identification Qualifier
		/// O
		/// 2/3
		/// </summary>
		public string ReferenceIdentificationQualifier { get; set; }

		/// <summary>
		/// Reference Identification
		/// O
		/// 1/30
		/// </summary>
		public string ReferenceIdentification { get; set; }

		/// <summary>
		/// Service Level Code
		/// O
		/// 2/2
		/// </summary>
		public string ServiceLevelCode { get; set; }

		/// <summary>
		/// Nine elements after the tag, read back in this order by Load.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Tag first; TransportationMethodTypeCode is element 0.
			w.Values.Add("CAD");
			w.Values.Add(TransportationMethodTypeCode);
			w.Values.Add(EquipmentInitial);
			w.Values.Add(EquipmentNumber);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(Routing);
			w.Values.Add(ShipmentOrderStatusCode);
			// The reference qualifier precedes the reference it qualifies.
			w.Values.Add(ReferenceIdentificationQualifier);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(ServiceLevelCode);

			// All nine values are added before the segment is buffered.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Positional load; indices past 8 are ignored and missing trailing elements keep prior
		/// values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				// Case numbers are Write positions minus the tag.
				switch(i)
				{
					case 0:
						TransportationMethodTypeCode = base.GetValue(el);
						break;
					case 1:
						EquipmentInitial = base.GetValue(el);
						break;
					case 2:
						EquipmentNumber = base.GetValue(el);
						break;
					case 3:
						StandardCarrierAlphaCode = base.GetValue(el);
						break;
					case 4:
						Routing = base.GetValue(el);
						break;
					case 5:
						ShipmentOrderStatusCode = base.GetValue(el);
						break;
					case 6:
						ReferenceIdentificationQualifier = base.GetValue(el);
						break;
					case 7:
						ReferenceIdentification = base.GetValue(el);
						break;
					case 8:
						ServiceLevelCode = base.GetValue(el);
						break;
				}
			}
		}

	}
}
