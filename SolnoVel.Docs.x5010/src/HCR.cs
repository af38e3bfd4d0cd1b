/*
 * Maps the four elements of an HCR segment to string properties. Write queues "HCR" followed by
 * the properties, and Load assigns parsed elements back by their index.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class HCR : DocumentSegment
    {
        public HCR()
        {
        
            Name = "HCR";

        }
        public string ActionCode { get; set; }
        
        public string ReferenceIndentification { get; set; }
        
        public string IndustryCode { get; set; }
        
        public string YesNoConditionOrResponseCode { get; set; }


        /// <summary>
        /// Five values are queued: the tag and then four properties in the same order Load uses,
        /// each queued even when null.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("HCR");
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.ReferenceIndentification);
            w.Values.Add(this.IndustryCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // Each of indexes 0 to 3 sets one property. A missing element leaves its property at
            // its prior value, and elements beyond index 3 are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.ActionCode = base.GetValue(e);
                        break;
                    case 1:
                        this.ReferenceIndentification = base.GetValue(e);
                        break;
                    case 2:
                        this.IndustryCode = base.GetValue(e);
                        break;
                    case 3:
                        this.YesNoConditionOrResponseCode = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
