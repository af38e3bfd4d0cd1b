/*
 * Holds three related cause codes, a state or province code and a country code. GetString lists
 * them in that order, with unset values as null, and hands the list with the separator to the
 * inherited Write.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class RelatedCausesInformation : DocumentCompositeElement
	{
		public string RelatedCausesCode1 { get; set; } 
		public string RelatedCausesCode2 { get; set; } 
		public string RelatedCausesCode3 { get; set; } 
		public string StateOrProvinceCode { get; set; } 
		public string CountryCode { get; set; } 
		
		public RelatedCausesInformation()
            :base()
           
		{
			
		}

		public override string GetString(char compElemSep)
		{		
			List<string> Fields = new List<string>();
		
			Fields.Add(RelatedCausesCode1);
			Fields.Add(RelatedCausesCode2);
			Fields.Add(RelatedCausesCode3);
			Fields.Add(StateOrProvinceCode);
			Fields.Add(CountryCode);
			
			return Write(compElemSep, Fields);
		}
	}
}
