/*
 * Holds one RTE segment as five string elements. Write appends the tag and the elements in order
 * to w.Values and then calls WriteToBuffer. Load maps element indices 0 to 4 back onto the same
 * properties.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RTE : DocumentSegment
    {
        public RTE()
        {
            Name = "RTE";
        }
        
        public string RateQualifier { get; set; }
        public string InterestRate { get; set; }
        public string MonetaryAmount { get; set; }
        /// <summary>
        /// Number and Number1 are separate elements at indices 3 and 4, told apart only by
        /// position.
        /// </summary>
        public string Number { get; set; }
        public string Number1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("RTE");
            w.Values.Add(RateQualifier);
            w.Values.Add(InterestRate);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(Number);
            w.Values.Add(Number1);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment shorter than five elements leaves the later properties unchanged, and
            // indices past 4 are ignored.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        RateQualifier = GetValue(element);
                        break;
                    case 1:
                        InterestRate = GetValue(element);
                        break;
                    case 2:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 3:
                        Number = GetValue(element);
                        break;
                    case 4:
                        Number1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
