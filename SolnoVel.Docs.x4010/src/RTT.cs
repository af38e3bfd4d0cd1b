/*
 * Holds one RTT segment with two string elements, RateValueQualifier at index 0 and FreightRate at
 * index 1. Write emits the tag and both elements in that order and then calls WriteToBuffer. Load
 * reads them back by index.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RTT : DocumentSegment
    {
        public RTT()
        {
            Name = "RTT";
        }
        
        public string RateValueQualifier { get; set; }
        public string FreightRate { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("RTT");
            w.Values.Add(RateValueQualifier);
            w.Values.Add(FreightRate);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A one-element segment sets only RateValueQualifier, and FreightRate keeps its prior
            // value.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        RateValueQualifier = GetValue(element);
                        break;
                    case 1:
                        FreightRate = GetValue(element);
                        break;
                }
            }
        }
    }
}
