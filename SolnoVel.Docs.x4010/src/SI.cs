namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Service, Promotion, Allowance,  or Charge Information
	/// </summary>
	public class SI : DocumentSegment
	{
		/// <summary>
		/// The constructor only sets the segment tag. Every element property starts as null until
		/// it is assigned or filled by Load.
		/// </summary>
		public SI()
		{
			// This name has to match the tag that Write emits, so that a written segment can be
			// matched and loaded again as SI.
			base.Name = "SI";
		}

		/// <summary>
		/// Agency Qualifier Code
		/// Code identifying the agency assigning the code values.
		/// </summary>
		public string AgencyQualifierCode{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ServiceCharacteristicsQualifier{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ServiceCharacteristicsQualifier1{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID1{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ServiceCharacteristicsQualifier2{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID2{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ServiceCharacteristicsQualifier3{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID3{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ServiceCharacteristicsQualifier4{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID4{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ServiceCharacteristicsQualifier5{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID5{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ServiceCharacteristicsQualifier6{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID6{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ServiceCharacteristicsQualifier7{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID7{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ServiceCharacteristicsQualifier8{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID8{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ServiceCharacteristicsQualifier9{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID9{get;set;}

		/// <summary>
		/// Writes the tag and then the twenty-one element values in the fixed X12 order. Null
		/// properties are still added, so every later element keeps its position.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			// The base call runs before any value is added. Whatever it sets up on the arguments
			// has to be in place before this segment's values are appended.
			base.Write(w);
			// The tag goes first, so the element at list index n is the segment's element n.
			w.Values.Add("SI");
w.Values.Add(AgencyQualifierCode);
// From here on the values come in qualifier and ID pairs, from the unnumbered pair through pair 9.
// Changing the order here without changing Load would shift every later element.
w.Values.Add(ServiceCharacteristicsQualifier);
w.Values.Add(ProductServiceID);
w.Values.Add(ServiceCharacteristicsQualifier1);
w.Values.Add(ProductServiceID1);
w.Values.Add(ServiceCharacteristicsQualifier2);
w.Values.Add(ProductServiceID2);
w.Values.Add(ServiceCharacteristicsQualifier3);
w.Values.Add(ProductServiceID3);
w.Values.Add(ServiceCharacteristicsQualifier4);
w.Values.Add(ProductServiceID4);
w.Values.Add(ServiceCharacteristicsQualifier5);
w.Values.Add(ProductServiceID5);
w.Values.Add(ServiceCharacteristicsQualifier6);
w.Values.Add(ProductServiceID6);
w.Values.Add(ServiceCharacteristicsQualifier7);
w.Values.Add(ProductServiceID7);
w.Values.Add(ServiceCharacteristicsQualifier8);
w.Values.Add(ProductServiceID8);
w.Values.Add(ServiceCharacteristicsQualifier9);
w.Values.Add(ProductServiceID9);

			// The buffer is written only after all values have been added. Adding a value after
			// this call would leave it out of the segment.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads by element position, where position 0 is the first element after the tag. A
		/// segment with fewer elements leaves the remaining properties unchanged rather than
		/// clearing them.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
  // The loop runs on the parsed element count, so an empty segment assigns nothing.
  for (int i = 0; i < segment.Elements.Count; i++)
             {
                 var element = segment.Elements[i];
                 switch (i)
                 {
                     case 0:
                         AgencyQualifierCode = base.GetValue(element);
                         break;
                     case 1:
                         // Positions 1 and 2 form the first qualifier and ID pair. From here on
                         // each odd index is a qualifier and the next even index is its ID, so
                         // index 19 and index 20 are pair 9.
                         ServiceCharacteristicsQualifier = base.GetValue(element);
                         break;
                     case 2:
                         ProductServiceID = base.GetValue(element);
                         break;
                     case 3:
                         ServiceCharacteristicsQualifier1 = base.GetValue(element);
                         break;
                     case 4:
                         ProductServiceID1 = base.GetValue(element);
                         break;
                     case 5:
                         ServiceCharacteristicsQualifier2 = base.GetValue(element);
                         break;
                     case 6:
                         ProductServiceID2 = base.GetValue(element);
                         break;
                     case 7:
                         ServiceCharacteristicsQualifier3 = base.GetValue(element);
                         break;
                     case 8:
                         ProductServiceID3 = base.GetValue(element);
                         break;
                     case 9:
                         ServiceCharacteristicsQualifier4 = base.GetValue(element);
                         break;
                     case 10:
                         ProductServiceID4 = base.GetValue(element);
                         break;
                     case 11:
                         ServiceCharacteristicsQualifier5 = base.GetValue(element);
                         break;
                     case 12:
                         ProductServiceID5 = base.GetValue(element);
                         break;
                     case 13:
                         ServiceCharacteristicsQualifier6 = base.GetValue(element);
                         break;
                     case 14:
                         ProductServiceID6 = base.GetValue(element);
                         break;
                     case 15:
                         ServiceCharacteristicsQualifier7 = base.GetValue(element);
                         break;
                     case 16:
                         ProductServiceID7 = base.GetValue(element);
                         break;
                     case 17:
                         ServiceCharacteristicsQualifier8 = base.GetValue(element);
                         break;
                     case 18:
                         ProductServiceID8 = base.GetValue(element);
                         break;
                     case 19:
                         ServiceCharacteristicsQualifier9 = base.GetValue(element);
                         break;
                     case 20:
                         ProductServiceID9 = base.GetValue(element);
                         break;
                     // Elements past index 20 are ignored without error.
                     default:
                         break;
                 }
             }
		}
	}
}
