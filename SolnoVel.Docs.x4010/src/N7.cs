using System;
using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N7 : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N7()
		{
			// Must match the tag literal in Write.
			this.Name = "N7";
		}

		/// <summary>
		/// Equipment reporting mark for equipment initial assigned under applicable railroad rules
		/// </summary>
		public string EquipmentInitial { get; set; }

		/// <summary>
		/// Equipment Identification Number (EIN), does not include check digit.
		/// </summary>
		public string EquipmentNumber { get; set; }

		/// <summary>
		/// Equipment gross weight
		/// </summary>
		public string Weight { get; set; }

		/// <summary>
		/// Code Identifying a masurement - Gross Weight/Tare Weight - Default to 'Gross Weight'
		/// </summary>
		public string WeightQualifier { get; set; }

		/// <summary>
		/// Equipment tare weight
		/// </summary>
		public string TareWeight { get; set; }

		/// <summary>
		/// Equipment weight allowance
		/// </summary>
		public string WeightAllowance { get; set; }

		/// <summary>
		/// Code describing how lading is protected, supported or secured in equipment
		/// </summary>
		public string Dunnage { get; set; }

		/// <summary>
		/// Equipment dimensional cubic displacement
		/// </summary>
		public string Volume { get; set; }

		/// <summary>
		/// Code identifying the volumetric units of measurement of the Equipment Volume (09)
		/// </summary>
		public string VolumeUnitQualifier { get; set; }

		/// <summary>
		/// Code indicating ownership of equipment
		/// </summary>
		public string OwnershipCode { get; set; }

		/// <summary>
		/// Code identifying the type of equipment (see Rule 102 for container sizes and capacitites)
		/// </summary>
		public string EquipmentDescriptionCode { get; set; }

		/// <summary>
		/// Standard four letter carrier code
		/// </summary>
		public string StandardCarrierAlphaCode { get; set; }

		/// <summary>
		/// Setting of temperature controlling shipping equipment
		/// </summary>
		public string TemperatureControl { get; set; }

		/// <summary>
		/// Car position
		/// </summary>
		public string Position { get; set; }

		/// <summary>
		/// Code indicating length of equipment
		/// </summary>
		public string EquipmentLength { get; set; }

		/// <summary>
		/// Code that describes equipment tare weight
		/// </summary>
		public string TareQualifierCode { get; set; }

		/// <summary>
		/// Code describing mass measurements which are alphabetical in nature
		/// </summary>
		public string WeightUnitCode { get; set; }

		/// <summary>
		/// Equipment Identification Number Check Digit
		/// </summary>
		public string EquipmentNumberCheckDigit { get; set; }

		/// <summary>
		/// Type of intermodal service
		/// </summary>
		public string TypeOfServiceCode { get; set; }

		/// <summary>
		/// Code indicating the height of the equipment
		/// </summary>
		public string Height { get; set; }

		/// <summary>
		/// Code indicating the width of equipment
		/// </summary>
		public string Width { get; set; }

		/// <summary>
		/// Equipment type code - 8 character code
		/// </summary>
		public string EquipmentType { get; set; }

		/// <summary>
		/// For open top, describes by whom or who's equipment
		/// </summary>
		public string StandardCarrierAlphaCode1 { get; set; }

		/// <summary>
		/// AAR Car Type
		/// </summary>
		public string CarTypeCode { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base runs before anything of this segment is queued.
			base.Write(w);
			w.Values.Add("N7");
			// Twenty-four values follow the tag, and their order must match cases 0 to 23 in Load
			// one for one. For example, TareWeight is the fifth value written and is read back at
			// index 4.
			w.Values.Add(EquipmentInitial);
			w.Values.Add(EquipmentNumber);
			w.Values.Add(Weight);
			w.Values.Add(WeightQualifier);
			w.Values.Add(TareWeight);
			w.Values.Add(WeightAllowance);
			w.Values.Add(Dunnage);
			w.Values.Add(Volume);
			w.Values.Add(VolumeUnitQualifier);
			w.Values.Add(OwnershipCode);
			w.Values.Add(EquipmentDescriptionCode);
			// StandardCarrierAlphaCode goes out at position 11, and StandardCarrierAlphaCode1 goes
			// much later at position 22; the two are separate elements.
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(TemperatureControl);
			w.Values.Add(Position);
			w.Values.Add(EquipmentLength);
			w.Values.Add(TareQualifierCode);
			w.Values.Add(WeightUnitCode);
			// The check digit is its own element at index 17, kept apart from EquipmentNumber at
			// index 1, which does not include it.
			w.Values.Add(EquipmentNumberCheckDigit);
			w.Values.Add(TypeOfServiceCode);
			w.Values.Add(Height);
			w.Values.Add(Width);
			w.Values.Add(EquipmentType);
			w.Values.Add(StandardCarrierAlphaCode1);
			w.Values.Add(CarTypeCode);
			// Writes only after all twenty-four values are in the list.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// Only elements present are assigned, so a segment cut short leaves the later
			// properties unchanged.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Indexes of 24 or more have no case and are dropped.
				switch (i)
				{
					case 0:
						this.EquipmentInitial = base.GetValue(element);
						break;
					case 1:
						this.EquipmentNumber = base.GetValue(element);
						break;
					case 2:
						this.Weight = base.GetValue(element);
						break;
					case 3:
						this.WeightQualifier = base.GetValue(element);
						break;
					case 4:
						this.TareWeight = base.GetValue(element);
						break;
					case 5:
						this.WeightAllowance = base.GetValue(element);
						break;
					case 6:
						this.Dunnage = base.GetValue(element);
						break;
					case 7:
						this.Volume = base.GetValue(element);
						break;
					case 8:
						this.VolumeUnitQualifier = base.GetValue(element);
						break;
					case 9:
						this.OwnershipCode = base.GetValue(element);
						break;
					case 10:
						this.EquipmentDescriptionCode = base.GetValue(element);
						break;
					case 11:
						this.StandardCarrierAlphaCode = base.GetValue(element);
						break;
					case 12:
						this.TemperatureControl = base.GetValue(element);
						break;
					case 13:
						this.Position = base.GetValue(element);
						break;
					case 14:
						this.EquipmentLength = base.GetValue(element);
						break;
					case 15:
						this.TareQualifierCode = base.GetValue(element);
						break;
					case 16:
						this.WeightUnitCode = base.GetValue(element);
						break;
					case 17:
						this.EquipmentNumberCheckDigit = base.GetValue(element);
						break;
					case 18:
						this.TypeOfServiceCode = base.GetValue(element);
						break;
					case 19:
						this.Height = base.GetValue(element);
						break;
					case 20:
						this.Width = base.GetValue(element);
						break;
					case 21:
						this.EquipmentType = base.GetValue(element);
						break;
					case 22:
						// Index 22 is the second carrier code; index 11 is the first.
						this.StandardCarrierAlphaCode1 = base.GetValue(element);
						break;
					case 23:
						this.CarTypeCode = base.GetValue(element);
						break;
				}
			}
		}

		}
}
