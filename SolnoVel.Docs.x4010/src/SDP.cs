/*
 * Stores the SDP segment's four repeated pairs of pattern code and time code as eight string
 * properties. Write runs base.Write, appends the tag and the pairs to w.Values with the pattern
 * code before the time code, and then calls base.WriteToBuffer. Load reads the pairs back by
 * element index, so even indexes hold pattern codes and odd indexes hold time codes.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SDP : DocumentSegment
    {
        
        
        public SDP() : base()
        {
            this.Name = "SDP";
        }
        
        public string ShipDeliveryOrCalendarPatternCode { get; set;}
        public string ShipDeliveryPatternTimeCode { get; set;}
        /// <summary>
        /// The numeric suffix counts the repeat. The unsuffixed pair is the first and suffix 3 is
        /// the fourth, at load indexes 0-1, 2-3, 4-5 and 6-7.
        /// </summary>
        public string ShipDeliveryOrCalendarPatternCode1 { get; set;}
        public string ShipDeliveryPatternTimeCode1 { get; set;}
        public string ShipDeliveryOrCalendarPatternCode2 { get; set;}
        public string ShipDeliveryPatternTimeCode2 { get; set;}
        public string ShipDeliveryOrCalendarPatternCode3 { get; set;}
        public string ShipDeliveryPatternTimeCode3 { get; set;}
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            w.Values.Add("SDP");
            w.Values.Add(this.ShipDeliveryOrCalendarPatternCode);
            w.Values.Add(this.ShipDeliveryPatternTimeCode);
            // Each slot is added even when null, so an empty second pair still takes values 3 and
            // 4, and the third pair stays at values 5 and 6.
            w.Values.Add(this.ShipDeliveryOrCalendarPatternCode1);
            w.Values.Add(this.ShipDeliveryPatternTimeCode1);
            w.Values.Add(this.ShipDeliveryOrCalendarPatternCode2);
            w.Values.Add(this.ShipDeliveryPatternTimeCode2);
            w.Values.Add(this.ShipDeliveryOrCalendarPatternCode3);
            w.Values.Add(this.ShipDeliveryPatternTimeCode3);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // A segment with only two pairs (four elements) sets the first two pairs and leaves
            // pairs three and four unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.ShipDeliveryOrCalendarPatternCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.ShipDeliveryPatternTimeCode = this.GetValue(elem);
                        break;
                    case 2:
                        this.ShipDeliveryOrCalendarPatternCode1 = this.GetValue(elem);
                        break;
                    case 3:
                        this.ShipDeliveryPatternTimeCode1 = this.GetValue(elem);
                        break;
                    case 4:
                        this.ShipDeliveryOrCalendarPatternCode2 = this.GetValue(elem);
                        break;
                    case 5:
                        this.ShipDeliveryPatternTimeCode2 = this.GetValue(elem);
                        break;
                    case 6:
                        this.ShipDeliveryOrCalendarPatternCode3 = this.GetValue(elem);
                        break;
                    case 7:
                        this.ShipDeliveryPatternTimeCode3 = this.GetValue(elem);
                        break;
                    default:
                        break;
                }
            }                 
        }
    }
}
