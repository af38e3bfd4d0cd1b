/*
 * Holds a context name and a context reference. GetString lists them in that order and passes them
 * with the separator to the inherited Write.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class ContextIndentification : DocumentCompositeElement
	{
		public string ContextName { get; set; } 
		public string ContextReference { get; set; } 
		
		public ContextIndentification()
            :base()
           
		{
			
		}

		public override string GetString(char compElemSep)
		{		
			List<string> Fields = new List<string>();
		
			Fields.Add(ContextName);
			Fields.Add(ContextReference);
			
			return Write(compElemSep, Fields);
		}
	}
}
