/*
 * Holds one RTS segment as sixteen freight-rate strings. Write appends the tag and then the rates
 * in order to w.Values and then calls WriteToBuffer. Load assigns them by element index. Element
 * index k maps to FreightRatek, and index 0 maps to the unsuffixed FreightRate. Because the
 * sequence is regular, the order in Write and the cases in Load must stay in step for all sixteen.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RTS : DocumentSegment
    {
        public RTS()
        {
            Name = "RTS";
        }
        
        /// <summary>
        /// FreightRate has no suffix and is element index 0, so each suffix equals its index.
        /// FreightRate5, for example, is index 5 and the seventh value Write adds, counting the
        /// tag.
        /// </summary>
        public string FreightRate { get; set; }
        public string FreightRate1 { get; set; }
        public string FreightRate2 { get; set; }
        public string FreightRate3 { get; set; }
        public string FreightRate4 { get; set; }
        public string FreightRate5 { get; set; }
        public string FreightRate6 { get; set; }
        public string FreightRate7 { get; set; }
        public string FreightRate8 { get; set; }
        public string FreightRate9 { get; set; }
        public string FreightRate10 { get; set; }
        public string FreightRate11 { get; set; }
        public string FreightRate12 { get; set; }
        public string FreightRate13 { get; set; }
        public string FreightRate14 { get; set; }
        public string FreightRate15 { get; set; }

        public override void Write(WriteArguments w)
        {
            // After base.Write, this method adds seventeen values, the tag plus sixteen rates,
            // before WriteToBuffer runs.
            base.Write(w);
            w.Values.Add("RTS");
            w.Values.Add(FreightRate);
            w.Values.Add(FreightRate1);
            w.Values.Add(FreightRate2);
            w.Values.Add(FreightRate3);
            w.Values.Add(FreightRate4);
            w.Values.Add(FreightRate5);
            w.Values.Add(FreightRate6);
            w.Values.Add(FreightRate7);
            w.Values.Add(FreightRate8);
            w.Values.Add(FreightRate9);
            w.Values.Add(FreightRate10);
            w.Values.Add(FreightRate11);
            w.Values.Add(FreightRate12);
            w.Values.Add(FreightRate13);
            w.Values.Add(FreightRate14);
            w.Values.Add(FreightRate15);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // The loop runs only over the parsed elements. With six elements, FreightRate through
            // FreightRate5 are set and FreightRate6 to FreightRate15 keep their previous values.
            // Elements at index 16 or above match no case and are ignored.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        FreightRate = GetValue(element);
                        break;
                    case 1:
                        FreightRate1 = GetValue(element);
                        break;
                    case 2:
                        FreightRate2 = GetValue(element);
                        break;
                    case 3:
                        FreightRate3 = GetValue(element);
                        break;
                    case 4:
                        FreightRate4 = GetValue(element);
                        break;
                    case 5:
                        FreightRate5 = GetValue(element);
                        break;
                    case 6:
                        FreightRate6 = GetValue(element);
                        break;
                    case 7:
                        FreightRate7 = GetValue(element);
                        break;
                    case 8:
                        FreightRate8 = GetValue(element);
                        break;
                    case 9:
                        FreightRate9 = GetValue(element);
                        break;
                    case 10:
                        FreightRate10 = GetValue(element);
                        break;
                    case 11:
                        FreightRate11 = GetValue(element);
                        break;
                    case 12:
                        FreightRate12 = GetValue(element);
                        break;
                    case 13:
                        FreightRate13 = GetValue(element);
                        break;
                    case 14:
                        FreightRate14 = GetValue(element);
                        break;
                    case 15:
                        FreightRate15 = GetValue(element);
                        break;
                }
            }
        }
    }
}
