
/*
 * Reads and writes the IC segment's eight string fields by position. Write emits the tag followed
 * by the properties in declaration order between base.Write and WriteToBuffer. Load copies each
 * parsed element into the property whose case number matches its index.
 */
namespace SolnoVel.Docs.x4010
{
	public class IC : DocumentSegment
	{
		#region Constructors...
		public IC()
		{
			// This Name value and the literal tag in Write are separate strings and must agree.
			base.Name = @"IC";
		}
		#endregion

		#region Declarations...
		public string EquipmentInitial {get;set;}

		public string EquipmentNumber {get;set;}

		public string TareWeight {get;set;}

		public string TareQualifierCode {get;set;}

		public string StandardCarrierAlphaCode {get;set;}

		public string EquipmentLength {get;set;}

		public string StandardCarrierAlphaCode1 {get;set;}

		public string ChassisType {get;set;}

		#endregion

		#region Write Function
		/// <summary>
		/// The StandardCarrierAlphaCode pair shows why order matters: the unsuffixed one is element
		/// 4 and StandardCarrierAlphaCode1 is element 6. Swapping their lines here without swapping
		/// the Load cases would exchange them on a round trip.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("IC");
			w.Values.Add(this.EquipmentInitial);
			w.Values.Add(this.EquipmentNumber);
			w.Values.Add(this.TareWeight);
			w.Values.Add(this.TareQualifierCode);
			w.Values.Add(this.StandardCarrierAlphaCode);
			w.Values.Add(this.EquipmentLength);
			w.Values.Add(this.StandardCarrierAlphaCode1);
			w.Values.Add(this.ChassisType);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		public override void Load(LightWeightSegment segment)
		{
			// Indexes 0 to 7 are mapped, ending with ChassisType at 7. Elements beyond that are
			// ignored, and missing ones leave their properties unchanged.
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.EquipmentInitial = base.GetValue(element);
						break;
					}
					
					case 1:
					{
						this.EquipmentNumber = base.GetValue(element);
						break;
					}
					
					case 2:
					{
						this.TareWeight = base.GetValue(element);
						break;
					}
					
					case 3:
					{
						this.TareQualifierCode = base.GetValue(element);
						break;
					}
					
					case 4:
					{
						this.StandardCarrierAlphaCode = base.GetValue(element);
						break;
					}
					
					case 5:
					{
						this.EquipmentLength = base.GetValue(element);
						break;
					}
					
					case 6:
					{
						this.StandardCarrierAlphaCode1 = base.GetValue(element);
						break;
					}
					
					case 7:
					{
						this.ChassisType = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
