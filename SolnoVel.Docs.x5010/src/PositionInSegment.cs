/*
 * Joins an element position, a component position within a composite and a repeating element
 * position into one composite string via base.Write with the given separator, in that order.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class PositionInSegment : DocumentCompositeElement
    {
        public string ElementPositionInSegment { get; set; }
        public string ComponentDataElementPositionInComposite { get; set; }
        public string RepeatingDataElementPosition { get; set; }

        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.ElementPositionInSegment);
            items.Add(this.ComponentDataElementPositionInComposite);
            items.Add(this.RepeatingDataElementPosition);

            return base.Write(compElemSep, items);
        }
    }
}
