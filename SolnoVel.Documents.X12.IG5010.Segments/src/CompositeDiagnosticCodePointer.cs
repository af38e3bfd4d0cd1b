/*
 * Holds up to four diagnosis pointer values of one composite element. GetString lists them in
 * numbered order and passes that list and the separator to the inherited Write. Pointers that are
 * not set are still listed as null, so each value keeps its slot.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class CompositeDiagnosticCodePointer : DocumentCompositeElement
	{
		public string DiagnosisCodePointer1 { get; set; } 
		public string DiagnosisCodePointer2 { get; set; } 
		public string DiagnosisCodePointer3 { get; set; } 
		public string DiagnosisCodePointer4 { get; set; } 
		
		public CompositeDiagnosticCodePointer()
            :base()
           
		{
			
		}

		public override string GetString(char compElemSep)
		{		
			List<string> Fields = new List<string>();
		
			Fields.Add(DiagnosisCodePointer1);
			Fields.Add(DiagnosisCodePointer2);
			Fields.Add(DiagnosisCodePointer3);
			Fields.Add(DiagnosisCodePointer4);
			
			return Write(compElemSep, Fields);
		}
	}
}
