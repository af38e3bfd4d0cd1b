/*
 * Holds the four DFI elements and moves them in both directions: Write lists the tag and then the
 * properties by position, and Load fills the properties from element indexes 0 to 3.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DFI : DocumentSegment
    {
        public DFI()
        {
            Name = "DFI";
        }
        public String StatusReasonCode { get; set; }
        public String ClaimFilingIndicatorCode { get; set; }
        public String YesNoConditionOrResponseCode { get; set; }
        public String YesNoConditionOrResponseCode1 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DFI");
            w.Values.Add(StatusReasonCode);
            w.Values.Add(ClaimFilingIndicatorCode);
            w.Values.Add(YesNoConditionOrResponseCode);
            // YesNoConditionOrResponseCode1 is the fourth value after the tag and comes back from
            // element index 3. Swapping the two lines here, or the matching cases in Load, would
            // swap the two codes on a round trip.
            w.Values.Add(YesNoConditionOrResponseCode1);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: StatusReasonCode = GetValue(e);
                        break;
                    case 1: ClaimFilingIndicatorCode = GetValue(e);
                        break;
                    case 2: YesNoConditionOrResponseCode = GetValue(e);
                        break;
                    case 3: YesNoConditionOrResponseCode1 = GetValue(e);
                        break;
                }
            }
        }
    }
}
