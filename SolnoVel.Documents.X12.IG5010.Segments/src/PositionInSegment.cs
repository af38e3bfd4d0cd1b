/*
 * Holds an element position, a component position within a composite, and a repeat position.
 * GetString lists them in that order for the inherited Write along with the separator.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class PositionInSegment : DocumentCompositeElement
	{
		public string ElementPositionInSegment { get; set; } 
		public string ComponentDataElementPositionInComposite { get; set; } 
		public string RepeatingDataElementPosition { get; set; } 
		
		public PositionInSegment()
            :base()
           
		{
			
		}

		public override string GetString(char compElemSep)
		{		
			List<string> Fields = new List<string>();
		
			Fields.Add(ElementPositionInSegment);
			Fields.Add(ComponentDataElementPositionInComposite);
			Fields.Add(RepeatingDataElementPosition);
			
			return Write(compElemSep, Fields);
		}
	}
}
