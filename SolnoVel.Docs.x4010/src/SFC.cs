/*
 * Represents the SFC segment as a qualifier and a code. Write appends the tag,
 * FacilityCharacteristicCodeQualifier and FacilityCharacteristicCode to w.Values, and Load sets
 * them from elements 0 and 1.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SFC : DocumentSegment
    {
        
        
        public SFC() : base()
        {
            this.Name = "SFC";
        }
        
        public string FacilityCharacteristicCodeQualifier { get; set;}
        public string FacilityCharacteristicCode { get; set;}
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            w.Values.Add("SFC");
            // The qualifier is written before the code, matching Load's indexes 0 and 1.
            w.Values.Add(this.FacilityCharacteristicCodeQualifier);
            w.Values.Add(this.FacilityCharacteristicCode);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // With one element, only the qualifier is set. A third or later element is ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.FacilityCharacteristicCodeQualifier = this.GetValue(elem);
                        break;
                    case 1:
                        this.FacilityCharacteristicCode = this.GetValue(elem);
                        break;
                    default:
                        break;
                }
            }                 
        }
    }
}
