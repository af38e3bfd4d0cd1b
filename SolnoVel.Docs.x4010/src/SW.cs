/*
 * Converts an SW segment to and from nine string properties. Write appends the tag and then each
 * property, in a fixed order, to w.Values and then calls the base buffer step. Load walks the
 * incoming elements and assigns element i to the property at the same position, so the order in
 * Write and the cases in Load must stay in step.
 */
namespace SolnoVel.Docs.x4010
{
    public class SW : DocumentSegment
    {
        public SW()
        {
            Name = "SW";
        }

        public string TariffApplicationCode { get; set; }
        public string ConditionSegmentLogicalConnector { get; set; }
        public string ConditionCode { get; set; }
        public string ConditionValue { get; set; }
        public string StandardCarrierAlphaCode { get; set; }
        public string RateValueQualifier { get; set; }
        public string Rate { get; set; }
        public string Rule260JunctionCode { get; set; }
        public string AssignedNumber { get; set; }

        public override void Write(WriteArguments w)
        {
            // The tag is queued before the properties, yet Load maps index 0 to
            // TariffApplicationCode, so the incoming Elements list is expected to hold only the
            // data values without the segment name.
            base.Write(w);
            w.Values.Add("SW");
            w.Values.Add(TariffApplicationCode);
            w.Values.Add(ConditionSegmentLogicalConnector);
            w.Values.Add(ConditionCode);
            w.Values.Add(ConditionValue);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(RateValueQualifier);
            w.Values.Add(Rate);
            w.Values.Add(Rule260JunctionCode);
            w.Values.Add(AssignedNumber);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indices 0 through 8 are mapped, and any further elements fall through the
            // switch. For example, a segment with 4 elements sets TariffApplicationCode through
            // ConditionValue, while the other five properties keep their prior values, which are
            // null on a new instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        TariffApplicationCode = GetValue(el);
                        break;
                    case 1:
                        ConditionSegmentLogicalConnector = GetValue(el);
                        break;
                    case 2:
                        ConditionCode = GetValue(el);
                        break;
                    case 3:
                        ConditionValue = GetValue(el);
                        break;
                    case 4:
                        StandardCarrierAlphaCode = GetValue(el);
                        break;
                    case 5:
                        RateValueQualifier = GetValue(el);
                        break;
                    case 6:
                        Rate = GetValue(el);
                        break;
                    case 7:
                        Rule260JunctionCode = GetValue(el);
                        break;
                    case 8:
                        AssignedNumber = GetValue(el);
                        break;
                }
            }
        }
    }
}
