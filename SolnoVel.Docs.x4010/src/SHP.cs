/*
 * Maps the SHP segment onto seven string properties. Write adds the tag, then the quantity
 * qualifier, the quantity, the date/time qualifier and two date and time pairs to w.Values. Load
 * takes them back from element indexes 0 to 6.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SHP : DocumentSegment
    {
        
        
        public SHP() : base()
        {
            this.Name = "SHP";
        }
        
        public string QuantityQualifier { get; set;}
        public string Quantity { get; set;}
        public string DateTimeQualifier { get; set;}
        public string Date { get; set;}
        public string Time { get; set;}
        /// <summary>
        /// Date1 and Time1 are a second date and time pair at indexes 5 and 6, after Date and Time
        /// at 3 and 4.
        /// </summary>
        public string Date1 { get; set;}
        public string Time1 { get; set;}
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag precedes the values, so Date is value 4 in w.Values but element 3 in Load.
            w.Values.Add("SHP");
            w.Values.Add(this.QuantityQualifier);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.DateTimeQualifier);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.Date1);
            w.Values.Add(this.Time1);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // A five-element segment fills through Time and leaves Date1 and Time1 as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.QuantityQualifier = this.GetValue(elem);
                        break;
                    case 1:
                        this.Quantity = this.GetValue(elem);
                        break;
                    case 2:
                        this.DateTimeQualifier = this.GetValue(elem);
                        break;
                    case 3:
                        this.Date = this.GetValue(elem);
                        break;
                    case 4:
                        this.Time = this.GetValue(elem);
                        break;
                    case 5:
                        this.Date1 = this.GetValue(elem);
                        break;
                    case 6:
                        this.Time1 = this.GetValue(elem);
                        break;
                    // Elements after index 6 are ignored.
                    default:
                        break;
                }
            }                 
        }
    }
}
