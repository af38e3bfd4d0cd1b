/*
 * Joins two data element reference numbers into one composite string, passing both to base.Write
 * in order with the given separator, even when either is null.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class ReferenceInSegment : DocumentCompositeElement
    {
        public string DataElementReferenceNumber1 { get; set; }
        public string DataElementReferenceNumber2 { get; set; }

        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.DataElementReferenceNumber1);
            items.Add(this.DataElementReferenceNumber2);

            return base.Write(compElemSep, items);
        }
    }


}
