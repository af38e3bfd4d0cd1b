/*
 * Holds the two parts of an adjustment composite element. GetString lists the reason code first
 * and the reference second, then passes that list and the given separator to the inherited Write,
 * which builds the returned text.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class AdjustmentIdentifier : DocumentCompositeElement
	{
		public string AdjustmentReasonCode { get; set; } 
		public string ReferenceIdentification { get; set; } 
		
		public AdjustmentIdentifier()
            :base()
           
		{
			
		}

		public override string GetString(char compElemSep)
		{		
			List<string> Fields = new List<string>();
		
			Fields.Add(AdjustmentReasonCode);
			Fields.Add(ReferenceIdentification);
			
			return Write(compElemSep, Fields);
		}
	}
}
