/*
 * Joins an adjustment reason code and a reference identification into one composite string,
 * passing them to base.Write with the supplied separator in that fixed order.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class AdjustmentIdentifier : DocumentCompositeElement
    {
        public string AdjustmentReasonCode { get; set; }
        public string ReferenceIdentification { get; set; }

        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.AdjustmentReasonCode);
            items.Add(this.ReferenceIdentification);


            return base.Write(compElemSep, items);
        }
    }


}
