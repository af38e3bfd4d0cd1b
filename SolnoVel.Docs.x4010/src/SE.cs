/*
 * Writes and reads the SE segment, whose segment count comes either from the property or from the
 * writer's running total.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SE : DocumentSegment
    {
        
        
        public SE() : base()
        {
            this.Name = "SE";
        }
        
        public string NumberOfIncludedSegments { get; set;}
        public string TransactionSetControlNumber { get; set;}
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            w.Values.Add("SE");
            // When w.AutoPlaceNumOfSegments is set, the count comes from w.NumberSegmentsCreated
            // and NumberOfIncludedSegments is not used. For example, a total of 12 is written as
            // the text 12.
            if(w.AutoPlaceNumOfSegments)
            {
                w.Values.Add(w.NumberSegmentsCreated.ToString());
            }
            else 
            { 
                w.Values.Add(this.NumberOfIncludedSegments);
            }
            w.Values.Add(this.TransactionSetControlNumber);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // Load always stores the parsed count in NumberOfIncludedSegments, whatever the auto
            // flag, because the flag only affects Write.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.NumberOfIncludedSegments = this.GetValue(elem);
                        break;
                    case 1:
                        this.TransactionSetControlNumber = this.GetValue(elem);
                        break;
                    default:
                        break;
                }
            }                 
        }
    }
}
