/*
 * Holds the SHR segment's two elements, a yes/no response code and a special handling code,
 * writing them after the tag and loading them from element indexes 0 and 1.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SHR : DocumentSegment
    {
        
        
        public SHR() : base()
        {
            this.Name = "SHR";
        }
        
        public string YesNoConditionOrResponseCode { get; set;}
        public string SpecialHandlingCode { get; set;}
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            w.Values.Add("SHR");
            // Both values are added even when null, so SpecialHandlingCode keeps the second data
            // slot.
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.SpecialHandlingCode);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // A single-element segment sets only YesNoConditionOrResponseCode, and further
            // elements are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.YesNoConditionOrResponseCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.SpecialHandlingCode = this.GetValue(elem);
                        break;
                    default:
                        break;
                }
            }                 
        }
    }
}
