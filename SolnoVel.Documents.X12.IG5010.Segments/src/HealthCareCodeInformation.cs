/*
 * Holds the nine parts of a health care code composite element, from the code list qualifier to a
 * yes/no response code. GetString lists them in a fixed order and hands the list and separator to
 * the inherited Write, which returns the text.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class HealthCareCodeInformation : DocumentCompositeElement
	{
		public string CodeListQualifierCode { get; set; } 
		public string IndustryCode1 { get; set; } 
		public string DateTimePeriodFormatQualifier { get; set; } 
		public string DateTimePeriod { get; set; } 
		public string MonetaryAmount { get; set; } 
		public string Quantity { get; set; } 
		public string VersionIdentifier { get; set; } 
		public string IndustryCode2 { get; set; } 
		public string YesNoConditionOrResponseCode { get; set; } 
		
		public HealthCareCodeInformation()
            :base()
           
		{
			
		}

		public override string GetString(char compElemSep)
		{		
			List<string> Fields = new List<string>();
		
			// The qualifier comes first and IndustryCode2 is eighth. The slot order here is the
			// contract with whatever reads the text.
			Fields.Add(CodeListQualifierCode);
			Fields.Add(IndustryCode1);
			Fields.Add(DateTimePeriodFormatQualifier);
			Fields.Add(DateTimePeriod);
			Fields.Add(MonetaryAmount);
			Fields.Add(Quantity);
			Fields.Add(VersionIdentifier);
			Fields.Add(IndustryCode2);
			Fields.Add(YesNoConditionOrResponseCode);
			
			return Write(compElemSep, Fields);
		}
	}
}
