/*
 * Holds a plan code and three eligibility reason codes, and writes them in that order as one
 * composite through the base Write.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class MedicareStatusCode : DocumentCompositeElement
    {
        public string MedicarePlanCode { get; set; }

        public string EligibilityReasonCode1 { get; set; }

        public string EligibilityReasonCode2 { get; set; }

        public string EligibilityReasonCode3 { get; set; }

        /// <summary>
        /// The plan code is at position 0 and each reason code's suffix equals its position, 1 to
        /// 3; unset codes are passed as null.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(MedicarePlanCode);
            list.Add(EligibilityReasonCode1);
            list.Add(EligibilityReasonCode2);
            list.Add(EligibilityReasonCode3);
            return (base.Write(compElemSep, list));
        }
    }
}
