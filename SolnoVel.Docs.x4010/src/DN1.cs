/*
 * Converts the four-element DN1 segment: Write appends the tag and the properties in a fixed
 * order, and Load assigns elements by index in that same order.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DN1 : DocumentSegment
    {
        public DN1()
        {
            Name = "DN1";
        }
        public String Quantity { get; set; }
        public String Quantity1 { get; set; }
        public String YesNoConditionOrResponseCode { get; set; }
        public String Description { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DN1");
            w.Values.Add(Quantity);
            // Quantity1 is the third value counting the tag and is element index 1 in Load; only
            // position separates it from Quantity.
            w.Values.Add(Quantity1);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(Description);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // With a single element, only Quantity is set and the other three keep their previous
            // values.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: Quantity = GetValue(e);
                        break;
                    case 1: Quantity1 = GetValue(e);
                        break;
                    case 2: YesNoConditionOrResponseCode = GetValue(e);
                        break;
                    case 3: Description = GetValue(e);
                        break;
                }
            }
        }
    }
}
