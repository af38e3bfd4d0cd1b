/*
 * Carries the SCS segment's two text elements, writing ReferenceIdentification and
 * FreeFormMessageText after the tag into w.Values and loading them back from element indexes 0 and
 * 1.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SCS : DocumentSegment
    {
        
        
        public SCS() : base()
        {
            this.Name = "SCS";
        }
        
        public string ReferenceIdentification { get; set;}
        public string FreeFormMessageText { get; set;}
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // Both properties are added even when null, so FreeFormMessageText stays in the second
            // data slot.
            w.Values.Add("SCS");
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.FreeFormMessageText);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // Any third or later element is ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.ReferenceIdentification = this.GetValue(elem);
                        break;
                    case 1:
                        this.FreeFormMessageText = this.GetValue(elem);
                        break;
                    default:
                        break;
                }
            }                 
        }
    }
}
