/*
 * Reads and writes the SCP segment as four string properties. Write adds the tag, then the carrier
 * code, reference, action code and decline reason code to w.Values between base.Write and
 * base.WriteToBuffer. Load assigns parsed elements 0 to 3 to the same properties by index.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SCP : DocumentSegment
    {
        
        
        public SCP() : base()
        {
            this.Name = "SCP";
        }
        
        public string StandardCarrierAlphaCode { get; set;}
        public string ReferenceIdentification { get; set;}
        public string ReservationActionCode { get; set;}
        public string ShipmentOrWorkAssignmentDeclineReasonCode { get; set;}
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag comes first, so ReferenceIdentification is value 2 when written but element
            // 1 when loaded.
            w.Values.Add("SCP");
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ReservationActionCode);
            w.Values.Add(this.ShipmentOrWorkAssignmentDeclineReasonCode);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // A two-element segment sets only the first two properties. Elements beyond index 3
            // fall to the default case and are dropped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.StandardCarrierAlphaCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.ReferenceIdentification = this.GetValue(elem);
                        break;
                    case 2:
                        this.ReservationActionCode = this.GetValue(elem);
                        break;
                    case 3:
                        this.ShipmentOrWorkAssignmentDeclineReasonCode = this.GetValue(elem);
                        break;
                    default:
                        break;
                }
            }                 
        }
    }
}
