/*
 * Joins a Medicare plan code and three eligibility reason codes into one composite string;
 * base.Write receives all four in order with the given separator, with unset reason codes as null
 * entries.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class MedicareStatusCode : DocumentCompositeElement
    {
        public string MedicarePlanCode { get; set; }
        public string EligibilityReasonCode1 { get; set; }
        public string EligibilityReasonCode2 { get; set; }
        public string EligibilityReasonCode3 { get; set; }

        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.MedicarePlanCode);
            items.Add(this.EligibilityReasonCode1);
            items.Add(this.EligibilityReasonCode2);
            items.Add(this.EligibilityReasonCode3);

            return base.Write(compElemSep, items);
        }
    }


}
