/*
 * Holds two industry codes, an entity identifier code and a code list qualifier. GetString lists
 * them in that order and passes the list with the separator to the inherited Write.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class HealthCareClaimStatus : DocumentCompositeElement
	{
		public string IndustryCode1 { get; set; } 
		public string IndustryCode2 { get; set; } 
		public string EntityIdentifierCode { get; set; } 
		public string CodeListQualifierCode { get; set; } 
		
		public HealthCareClaimStatus()
            :base()
           
		{
			
		}

		public override string GetString(char compElemSep)
		{		
			List<string> Fields = new List<string>();
		
			Fields.Add(IndustryCode1);
			Fields.Add(IndustryCode2);
			Fields.Add(EntityIdentifierCode);
			Fields.Add(CodeListQualifierCode);
			
			return Write(compElemSep, Fields);
		}
	}
}
