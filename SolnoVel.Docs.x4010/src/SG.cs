/*
 * Maps the SG segment to six string properties: status, reason and disposition codes, followed by
 * date, time and time code. Write adds them after the tag, between base.Write and
 * base.WriteToBuffer, and Load reads them back by element index.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SG : DocumentSegment
    {
        
        
        public SG() : base()
        {
            this.Name = "SG";
        }
        
        public string ShipmentStatusCode { get; set;}
        public string StatusReasonCode { get; set;}
        public string DispositionCode { get; set;}
        /// <summary>
        /// Date and Time are kept as text, and no date or time format is parsed or enforced.
        /// </summary>
        public string Date { get; set;}
        public string Time { get; set;}
        public string TimeCode { get; set;}
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag comes first, so Date is value 4 here but element 3 in Load.
            w.Values.Add("SG");
            w.Values.Add(this.ShipmentStatusCode);
            w.Values.Add(this.StatusReasonCode);
            w.Values.Add(this.DispositionCode);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.TimeCode);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // For example, three elements set the three codes and leave Date, Time and TimeCode as
            // before, which is null on a new instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.ShipmentStatusCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.StatusReasonCode = this.GetValue(elem);
                        break;
                    case 2:
                        this.DispositionCode = this.GetValue(elem);
                        break;
                    case 3:
                        this.Date = this.GetValue(elem);
                        break;
                    case 4:
                        this.Time = this.GetValue(elem);
                        break;
                    case 5:
                        this.TimeCode = this.GetValue(elem);
                        break;
                    // Any element after index 5 is dropped.
                    default:
                        break;
                }
            }                 
        }
    }
}
