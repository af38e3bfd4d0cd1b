using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N8A : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N8A()
		{
			// Must match the tag literal in Write.
			this.Name = "N8A";
		}

		/// <summary>
		/// Code defining crossreference to pertinent transportation control number
		/// </summary>
		public string WaybillCrossReferenceCode { get; set; }

		/// <summary>
		/// Free-form message text
		/// </summary>
		public string WaybillNumber { get; set; }

		/// <summary>
		/// This data element will be populated with the same value as N8A-003-DATE (Letter of Warranty Reference Date)
		/// </summary>
		public string Date { get; set; }

		/// <summary>
		/// This element has been overloaded to contain original waybill number and date
		/// </summary>
		public string ReferenceIdentification { get; set; }

		/// <summary>
		/// Origin City for origin rating (reweigh)
		/// </summary>
		public string CityName { get; set; }

		/// <summary>
		/// Shipment Origin State for Origin Rating l
		/// </summary>
		public string StateOrProvinceCode { get; set; }

		/// <summary>
		/// Standard four letter carrier code (Tariff appendix of respective carrier)
		/// </summary>
		public string StandardCarrierAlphaCode { get; set; }

		/// <summary>
		/// Code assigned by local station for accounting purposes
		/// </summary>
		public string FreightStationAccountingCode { get; set; }

		/// <summary>
		/// Equipment reporting mark for equipment initial assigned under applicable railroad rules
		/// </summary>
		public string EquipmentInitial { get; set; }

		/// <summary>
		/// Equipment Identification Number (EIN) or License Plate or Railroad Equipment Ownership Number (EON), does not include the check digit
		/// </summary>
		public string EquipmentNumber { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base runs first.
			base.Write(w);
			w.Values.Add("N8A");
			// Ten values go out in the same order as cases 0 to 9. The equipment fields come last
			// here, at positions 8 and 9, whereas in N8 they sit at 3 and 4.
			w.Values.Add(WaybillCrossReferenceCode);
			w.Values.Add(WaybillNumber);
			w.Values.Add(Date);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(CityName);
			w.Values.Add(StateOrProvinceCode);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(FreightStationAccountingCode);
			w.Values.Add(EquipmentInitial);
			w.Values.Add(EquipmentNumber);
			// Writes after all ten values are queued.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// A short segment keeps the earlier values of the properties it leaves out.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Indexes above 9 are ignored.
				switch (i)
				{
					case 0:
						this.WaybillCrossReferenceCode = base.GetValue(element);
						break;
					case 1:
						this.WaybillNumber = base.GetValue(element);
						break;
					case 2:
						this.Date = base.GetValue(element);
						break;
					case 3:
						this.ReferenceIdentification = base.GetValue(element);
						break;
					case 4:
						this.CityName = base.GetValue(element);
						break;
					case 5:
						this.StateOrProvinceCode = base.GetValue(element);
						break;
					case 6:
						this.StandardCarrierAlphaCode = base.GetValue(element);
						break;
					case 7:
						this.FreightStationAccountingCode = base.GetValue(element);
						break;
					case 8:
						this.EquipmentInitial = base.GetValue(element);
						// Equipment initial and number are read from the last two positions, 8 and
						// 9.
						break;
					case 9:
						this.EquipmentNumber = base.GetValue(element);
						break;
				}
			}
		}

		}
}
