/*
 * Holds a two-part composite whose properties are set directly. GetString emits
 * ElementPositionInSegment, then ComponentDataElementPositionInComposite, joined by the given
 * separator through the inherited Write.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class PositionInSegment : DocumentCompositeElement
    {
        public string ElementPositionInSegment { get; set; }
        public string ComponentDataElementPositionInComposite { get; set; }
        
        public override string GetString(char compElemSep)
        {
			List<string> eles = new List<string>();
			eles.Add(ElementPositionInSegment);
			eles.Add(ComponentDataElementPositionInComposite);
            return Write(compElemSep, eles);
        }
    }
}
