/*
 * Carries a pattern code and two times for the "WS" segment. Write appends the tag,
 * ShipDeliveryOrCalendarPatternCode, Time and Time1 before base.WriteToBuffer. Load sets the same
 * three properties from a LightWeightSegment by element index 0 to 2.
 */
namespace SolnoVel.Docs.x4010
{
    public class WS : DocumentSegment
    {
        public WS()
        {
            this.Name = "WS";
        }

        public string ShipDeliveryOrCalendarPatternCode {get; set;}
        public string Time {get; set;}
        public string Time1 {get; set;}

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("WS");
            w.Values.Add(ShipDeliveryOrCalendarPatternCode);
            w.Values.Add(Time);
            w.Values.Add(Time1);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // Elements after index 2 are ignored, and a one-element segment leaves Time and Time1
            // unchanged.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        ShipDeliveryOrCalendarPatternCode = base.GetValue(element);
                        break;
                    case 1:
                        Time = base.GetValue(element);
                        break;
                    case 2:
                        Time1 = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
