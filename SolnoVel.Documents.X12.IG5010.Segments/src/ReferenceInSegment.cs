/*
 * Holds two data element reference numbers. GetString lists them in order and passes them with the
 * separator to the inherited Write, which returns the text.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class ReferenceInSegment : DocumentCompositeElement
	{
		public string DataElementReferenceNumber1 { get; set; } 
		public string DataElementReferenceNumber2 { get; set; } 
		
		public ReferenceInSegment()
            :base()
           
		{
			
		}

		public override string GetString(char compElemSep)
		{		
			List<string> Fields = new List<string>();
		
			Fields.Add(DataElementReferenceNumber1);
			Fields.Add(DataElementReferenceNumber2);
			
			return Write(compElemSep, Fields);
		}
	}
}
