using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N8 : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N8()
		{
			// Must match the tag literal in Write.
			this.Name = "N8";
		}

		/// <summary>
		/// Waybill Number
		/// </summary>
		public string WaybillNumber { get; set; }

		/// <summary>
		/// Date Shipment Prepared for Transportation
		/// </summary>
		public string Date { get; set; }

		/// <summary>
		/// Code defining cross reference to information in another file
		/// </summary>
		public string CrossReferenceTypeCode { get; set; }

		/// <summary>
		/// Physically Assigned Equipment Initial
		/// </summary>
		public string EquipmentInitial { get; set; }

		/// <summary>
		/// Equipment Ownership Number (EON), Equipment Identification Number (EIN) or License Plate Number
		/// </summary>
		public string EquipmentNumber { get; set; }

		/// <summary>
		/// Waybill or Transportation Control Number (TCN) stated in rating description
		/// </summary>
		public string WaybillNumber1 { get; set; }

		/// <summary>
		/// Date rated bill of lading or rated freight bill was prepared
		/// </summary>
		public string Date1 { get; set; }

		/// <summary>
		/// Origin City for Origin Rating (Reaweight)
		/// </summary>
		public string CityName { get; set; }

		/// <summary>
		/// Origin State for origin rating (reweigh)
		/// </summary>
		public string StateOrProvinceCode { get; set; }

		/// <summary>
		/// Standard four letter carrier code (See Tariff appendix of carrier)
		/// </summary>
		public string StandardCarrierAlphaCode { get; set; }

		/// <summary>
		/// Station accounting code
		/// </summary>
		public string FreightStationAccountingCode { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base call comes before the tag.
			base.Write(w);
			w.Values.Add("N8");
			// Eleven values follow in a fixed order matching Load. The waybill number and date
			// pairs appear twice, at positions 0 and 1 and again at 5 and 6.
			w.Values.Add(WaybillNumber);
			w.Values.Add(Date);
			w.Values.Add(CrossReferenceTypeCode);
			w.Values.Add(EquipmentInitial);
			w.Values.Add(EquipmentNumber);
			// WaybillNumber1 and Date1 are the second waybill and date pair, written after the
			// equipment fields.
			w.Values.Add(WaybillNumber1);
			w.Values.Add(Date1);
			w.Values.Add(CityName);
			w.Values.Add(StateOrProvinceCode);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(FreightStationAccountingCode);
			// Writes only once all eleven values are queued.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// Missing trailing elements leave their properties unchanged.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Elements past index 10 are ignored.
				switch (i)
				{
					case 0:
						this.WaybillNumber = base.GetValue(element);
						break;
					case 1:
						this.Date = base.GetValue(element);
						break;
					case 2:
						this.CrossReferenceTypeCode = base.GetValue(element);
						break;
					case 3:
						this.EquipmentInitial = base.GetValue(element);
						break;
					case 4:
						this.EquipmentNumber = base.GetValue(element);
						break;
					case 5:
						this.WaybillNumber1 = base.GetValue(element);
						break;
					case 6:
						this.Date1 = base.GetValue(element);
						break;
					case 7:
						this.CityName = base.GetValue(element);
						break;
					case 8:
						this.StateOrProvinceCode = base.GetValue(element);
						break;
					case 9:
						this.StandardCarrierAlphaCode = base.GetValue(element);
						break;
					case 10:
						this.FreightStationAccountingCode = base.GetValue(element);
						break;
				}
			}
		}

		}
}
