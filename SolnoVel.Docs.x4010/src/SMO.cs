namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Station Datapoint Facility
	/// </summary>
	public class SMO : DocumentSegment
	{
		/// <summary>
		/// The constructor only sets the tag. All seven elements start as null.
		/// </summary>
		public SMO()
		{
			base.Name = "SMO";
		}

		/// <summary>
		/// Automobile Ramp Facility Code
		/// Code indicating where facility is located; whether in car ahead, in car behind or in car to the right of this repairable car.
		/// </summary>
		public string AutomobileRampFacilityCode{get;set;}
		/// <summary>
		/// Intermodal Facility Code
		/// Code indicating the type of intermodal facility.
		/// </summary>
		public string IntermodalFacilityCode{get;set;}
		/// <summary>
		/// Yes/No Condition or Response Code
		/// Code indicating a Yes or No condition or response
		/// </summary>
		public string YesNoConditionOrResponseCode{get;set;}
		/// <summary>
		/// Yes/No Condition or Response Code
		/// Code indicating a Yes or No condition or response
		/// </summary>
		public string YesNoConditionOrResponseCode1{get;set;}
		/// <summary>
		/// Height
		/// Height of railcar loading ramp
		/// </summary>
		public string Weight{get;set;}
		/// <summary>
		/// Rail Car Plate Size Code
		/// Specifies the plate size of the rail car.
		/// </summary>
		public string RailCarPlateSizeCode{get;set;}
		/// <summary>
		/// Import/Export Code
		/// Code identifying whether container is an import or export container
		/// </summary>
		public string ImportExportCode{get;set;}

		/// <summary>
		/// Writes the tag and then seven elements in fixed order. Two yes or no codes sit next to
		/// each other at the third and fourth positions.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("SMO");
w.Values.Add(AutomobileRampFacilityCode);
w.Values.Add(IntermodalFacilityCode);
w.Values.Add(YesNoConditionOrResponseCode);
w.Values.Add(YesNoConditionOrResponseCode1);
// The fifth element comes from Weight, while its description speaks of ramp height. Only the
// position ties it to that element.
w.Values.Add(Weight);
w.Values.Add(RailCarPlateSizeCode);
w.Values.Add(ImportExportCode);

			// Emits the buffered values after all seven have been added.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads by position from 0 to 6. Missing trailing elements leave their properties
		/// unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
  for (int i = 0; i < segment.Elements.Count; i++)
             {
                 var element = segment.Elements[i];
                 switch (i)
                 {
                     case 0:
                         AutomobileRampFacilityCode = base.GetValue(element);
                         break;
                     case 1:
                         IntermodalFacilityCode = base.GetValue(element);
                         break;
                     case 2:
                         YesNoConditionOrResponseCode = base.GetValue(element);
                         break;
                     case 3:
                         YesNoConditionOrResponseCode1 = base.GetValue(element);
                         break;
                     case 4:
                         // Index 4 fills Weight, mirroring the slot that Write uses.
                         Weight = base.GetValue(element);
                         break;
                     case 5:
                         RailCarPlateSizeCode = base.GetValue(element);
                         break;
                     case 6:
                         ImportExportCode = base.GetValue(element);
                         break;
                     // Extra elements are ignored.
                     default:
                         break;
                 }
             }
		}
	}
}
