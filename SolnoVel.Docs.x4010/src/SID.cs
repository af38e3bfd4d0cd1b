namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Standard Item Description
	/// </summary>
	public class SID : DocumentSegment
	{
		/// <summary>
		/// The constructor only sets the tag. All six elements start as null.
		/// </summary>
		public SID()
		{
			base.Name = "SID";
		}

		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string CommodityCodeQualifier{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string CommodityCode{get;set;}
		/// <summary>
		/// Yes/No Condition or Response Code
		/// Code indicating a Yes or No condition or response
		/// </summary>
		public string YesNoConditionOrResponseCode{get;set;}
		/// <summary>
		/// Date
		/// Date: YYMMDD
		/// date of issue; minimum year accepted will begin with 19, not 18; null values ('00') allowed.
		/// </summary>
		public string Date{get;set;}
		/// <summary>
		/// Rating Summary Value Code
		/// Code identifying the path that takes precedence in determining the freight rating for the important piece of freight being described on the bill of lading.
		/// </summary>
		public string RatingSummaryValueCode{get;set;}
		/// <summary>
		/// Yes/No Condition or Response Code
		/// Code indicating a Yes or No condition or response
		/// </summary>
		public string YesNoConditionOrResponseCode1{get;set;}

		/// <summary>
		/// Writes the tag and then the six elements in order. Null values are still added, so the
		/// positions stay fixed.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("SID");
w.Values.Add(CommodityCodeQualifier);
w.Values.Add(CommodityCode);
w.Values.Add(YesNoConditionOrResponseCode);
// Date is passed through as text. Nothing here checks the YYMMDD form described on the property.
w.Values.Add(Date);
w.Values.Add(RatingSummaryValueCode);
w.Values.Add(YesNoConditionOrResponseCode1);

			// Emits the buffered values. Any value added after this call would be lost.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads by element position, starting at 0 for the first element after the tag. Missing
		/// trailing elements leave their properties as they were.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
  for (int i = 0; i < segment.Elements.Count; i++)
             {
                 var element = segment.Elements[i];
                 switch (i)
                 {
                     case 0:
                         CommodityCodeQualifier = base.GetValue(element);
                         break;
                     case 1:
                         CommodityCode = base.GetValue(element);
                         break;
                     case 2:
                         YesNoConditionOrResponseCode = base.GetValue(element);
                         break;
                     case 3:
                         Date = base.GetValue(element);
                         break;
                     case 4:
                         RatingSummaryValueCode = base.GetValue(element);
                         break;
                     case 5:
                         YesNoConditionOrResponseCode1 = base.GetValue(element);
                         break;
                     // Extra elements beyond index 5 are dropped without error.
                     default:
                         break;
                 }
             }
		}
	}
}
