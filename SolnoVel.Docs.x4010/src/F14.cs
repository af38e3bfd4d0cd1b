using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 2527  Repair Estimate (RE) Data - Estimator Pay Detail
    /// </summary>
    public class F14 : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public F14()
        {
            Name = "F14";
        }

        /// <summary>D 3/18/ N0 6/6
        /// EN 2063 ASSIGNED NUMBER
        /// Processor assigned number identifying a specific transaction set or entry withing a transaction set Char
        /// </summary>
        public String AssignedNumber { get; set; }

        /// <summary>D 3/01/ ID 1/1
        /// EN 703 DECLINE/AMEND REASON CODE
        /// Code indicating the reason for declining or amending a transaction
        /// </summary>
        public String DeclineAmendReasonCode { get; set; }

        /// <summary>
        /// Writes two elements, the assigned number then the reason code. Load reads them in that
        /// order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("F14");

            w.Values.Add(AssignedNumber);
            w.Values.Add(DeclineAmendReasonCode);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads at most two positions. If the segment has only one element, DeclineAmendReasonCode
        /// keeps its previous value.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        AssignedNumber = GetValue(element);
                        break;
                    case 1:
                        DeclineAmendReasonCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
