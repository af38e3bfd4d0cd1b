/*
 * Holds a facility code value, its qualifier and a claim frequency code. GetString lists them in
 * that order and passes the list and separator to the inherited Write.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class HealthCareServiceLocation : DocumentCompositeElement
	{
		public string FacilityCodeValue { get; set; } 
		public string FacilityCodeQualifier { get; set; } 
		public string ClaimFrequencyTypeCode { get; set; } 
		
		public HealthCareServiceLocation()
            :base()
           
		{
			
		}

		public override string GetString(char compElemSep)
		{		
			List<string> Fields = new List<string>();
		
			Fields.Add(FacilityCodeValue);
			Fields.Add(FacilityCodeQualifier);
			Fields.Add(ClaimFrequencyTypeCode);
			
			return Write(compElemSep, Fields);
		}
	}
}
