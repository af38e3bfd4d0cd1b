/*
 * Maps the three-element DH segment: Write emits the tag and the properties in order, and Load
 * reads element indexes 0 to 2 back into them.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DH : DocumentSegment
    {
        public DH()
        {
            Name = "DH";
        }
        public String ShipDeliveryOrCalendarPatternCode { get; set; }
        public String Time { get; set; }
        public String Time1 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DH");
            w.Values.Add(ShipDeliveryOrCalendarPatternCode);
            w.Values.Add(Time);
            // Time1 follows Time both here and in Load (index 2), and that position is the only
            // thing that keeps the two times apart.
            w.Values.Add(Time1);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // An empty element list leaves all three properties untouched.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: ShipDeliveryOrCalendarPatternCode = GetValue(e);
                        break;
                    case 1: Time = GetValue(e);
                        break;
                    case 2: Time1 = GetValue(e);
                        break;
                }
            }
        }
    }
}
