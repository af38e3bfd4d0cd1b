using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N7A : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N7A()
		{
			// Must match the tag literal in Write.
			this.Name = "N7A";
		}

		/// <summary>
		/// This data element identifies if the N7A segment is reporting attributes for a device that is used to load a trailer or container that is reported in the N7 segment.
		///
		/// L - Loading DeviceCode identifying a loading device.
		/// </summary>
		public string LoadOrDeviceCode { get; set; }

		/// <summary>
		/// Equipment length (in inches)
		/// </summary>
		public string Length { get; set; }

		/// <summary>
		/// For loading device L - Provides the diameter size of the hose in inches.
		///
		/// For fitting device I or O - Provides the inside diameter of the fitting for the inlet or outlet (external measurement)
		/// </summary>
		public string Diameter { get; set; }

		/// <summary>
		/// This data element provides a code that is used to identify the appropriate type of hose that is used for loading/unloading; and also options that may be used when ordering portable hoses.
		///
		/// WW - Marine Suction Hose (Water and Waste)
		/// WO - Marine Suction Hose (Oil)
		/// FL - Flexible
		/// HG - High Grade
		/// HP - High Pressure
		/// LR - Lay Flat
		/// NL - Non Collapsible
		/// PF - Poly Flex
		/// RD - Radio Melt Clear (Radio-frequency ready)
		/// </summary>
		public string HoseTypeCode { get; set; }

		/// <summary>
		/// For loading device H - Provides the subjective thickness or gauge of the hose wall, measured in 1/64's of an inch .
		///
		/// For fitting device I or O - Provides the inside diameter of the fitting for the inlet or outlet (external measurement)
		/// </summary>
		public string Diameter1 { get; set; }

		/// <summary>
		/// This data element applies only when the N7A segment is reporting attributes for a device that is used to load/unload a trailer or container that is reported in the N7 segment.  This data element provides a means to indicate that the data that is provided in the Diameter (158) data element may be reporting the diameter or size of the inlet/outlet.
		///
		/// H - This is the default value. The value that is in Diameter (158) applies to the hose in which the trailer is being loaded. The inlet/outlet size value (Diameter (159)) may or may not be specified. If Diameter (159) is specified then 159 overrides 158.
		/// I - The value in Diameter (158) represents the size of the inlet fitting on the trailer. The inside size of the fitting may or may not be specified in the valueput in Diameter (159).
		/// O - The value in Diameter (158) represents the size of the outlet fitting on the trailer. The inside size of the fitting may or may not be specified in the value put in Diameter (159).
		/// </summary>
		public string Diameter2 { get; set; }

		/// <summary>
		/// Code indicating material type
		/// </summary>
		public string InletOrOutletMaterialTypeCode { get; set; }

		/// <summary>
		/// Code identifying the type of fitting located on the fitting
		/// </summary>
		public string InletOrOutletFittingTypeCode { get; set; }

		/// <summary>
		/// Code identifying miscellaneous equipment
		/// </summary>
		public string MiscellaneousEquipmentCode { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base call runs first.
			base.Write(w);
			w.Values.Add("N7A");
			// Nine values follow the tag in the order Load reads them.
			w.Values.Add(LoadOrDeviceCode);
			w.Values.Add(Length);
			w.Values.Add(Diameter);
			w.Values.Add(HoseTypeCode);
			// Diameter1 and Diameter2 are written as elements five and six, after HoseTypeCode.
			// Their descriptions refer to a qualifier and a second diameter, so each property's
			// doc text should be checked against its written position.
			w.Values.Add(Diameter1);
			// Any change to the order among Diameter, Diameter1 and Diameter2 must be made in Load
			// too; all three are plain strings, so a swap would not be caught.
			w.Values.Add(Diameter2);
			w.Values.Add(InletOrOutletMaterialTypeCode);
			w.Values.Add(InletOrOutletFittingTypeCode);
			w.Values.Add(MiscellaneousEquipmentCode);
			// The buffer write comes after all nine values.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// Missing trailing elements leave their properties at their previous values.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Elements past index 8 are ignored.
				switch (i)
				{
					case 0:
						this.LoadOrDeviceCode = base.GetValue(element);
						break;
					case 1:
						this.Length = base.GetValue(element);
						break;
					case 2:
						this.Diameter = base.GetValue(element);
						break;
					case 3:
						this.HoseTypeCode = base.GetValue(element);
						break;
					case 4:
						this.Diameter1 = base.GetValue(element);
						break;
					case 5:
						// Index 5 is assigned to Diameter2.
						this.Diameter2 = base.GetValue(element);
						break;
					case 6:
						this.InletOrOutletMaterialTypeCode = base.GetValue(element);
						break;
					case 7:
						this.InletOrOutletFittingTypeCode = base.GetValue(element);
						break;
					case 8:
						this.MiscellaneousEquipmentCode = base.GetValue(element);
						break;
				}
			}
		}

		}
}
