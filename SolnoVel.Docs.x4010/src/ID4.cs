
/*
 * Converts the ID4 segment's nine string fields to and from the shared format by element position.
 * Write emits the tag and values between base.Write and WriteToBuffer, and Load assigns indexes 0
 * to 8. Values are passed through as text without conversion.
 */
namespace SolnoVel.Docs.x4010
{
	public class ID4 : DocumentSegment
	{
		#region Constructors...
		public ID4()
		{
			// Kept in step with the literal tag that Write adds.
			base.Name = @"ID4";
		}
		#endregion

		#region Declarations...
		public string DeclaredValue {get;set;}

		public string PickupOrDeliveryCode {get;set;}

		/// <summary>
		/// The qualifiers come immediately before their values: WeightQualifier at 2 then Weight at
		/// 3, and VolumeUnitQualifier at 4 then Volume at 5.
		/// </summary>
		public string WeightQualifier {get;set;}

		public string Weight {get;set;}

		public string VolumeUnitQualifier {get;set;}

		public string Volume {get;set;}

		public string Number {get;set;}

		/// <summary>
		/// Element 7. The unsuffixed YesNoConditionOrResponseCode comes after it at 8, so the two
		/// must not be swapped in only one of the methods.
		/// </summary>
		public string YesNoConditionOrResponseCodeOZ {get;set;}

		public string YesNoConditionOrResponseCode {get;set;}

		#endregion

		#region Write Function
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("ID4");
			w.Values.Add(this.DeclaredValue);
			w.Values.Add(this.PickupOrDeliveryCode);
			w.Values.Add(this.WeightQualifier);
			w.Values.Add(this.Weight);
			w.Values.Add(this.VolumeUnitQualifier);
			w.Values.Add(this.Volume);
			w.Values.Add(this.Number);
			w.Values.Add(this.YesNoConditionOrResponseCodeOZ);
			w.Values.Add(this.YesNoConditionOrResponseCode);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		public override void Load(LightWeightSegment segment)
		{
			// Indexes past 8 are ignored, and properties for absent trailing elements keep their
			// previous values.
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.DeclaredValue = base.GetValue(element);
						break;
					}
					
					case 1:
					{
						this.PickupOrDeliveryCode = base.GetValue(element);
						break;
					}
					
					case 2:
					{
						this.WeightQualifier = base.GetValue(element);
						break;
					}
					
					case 3:
					{
						this.Weight = base.GetValue(element);
						break;
					}
					
					case 4:
					{
						this.VolumeUnitQualifier = base.GetValue(element);
						break;
					}
					
					case 5:
					{
						this.Volume = base.GetValue(element);
						break;
					}
					
					case 6:
					{
						this.Number = base.GetValue(element);
						break;
					}
					
					case 7:
					{
						this.YesNoConditionOrResponseCodeOZ = base.GetValue(element);
						break;
					}
					
					case 8:
					{
						this.YesNoConditionOrResponseCode = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
