/*
 * Serialises and parses the DM segment, which has twenty-one positional elements. Write appends
 * the tag and then each property between base.Write and base.WriteToBuffer. Load iterates the
 * segment's elements and uses a switch on the index to choose the property. The two methods share
 * no state besides the properties themselves, and only their matching order lets written values be
 * loaded back into the same fields.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DM : DocumentSegment
    {
        public DM()
        {
            Name = "DM";
        }
        public String GeographyQualifierCode { get; set; }
        public String RateValueQualifier { get; set; }
        public String TimeQualifier { get; set; }
        public String Time { get; set; }
        public String NumberOfPeriods { get; set; }
        public String TimePeriodQualifier { get; set; }
        public String NumberOfPeriods1 { get; set; }
        public String Rate { get; set; }
        public String IntermodalServiceCode { get; set; }
        public String TariffApplicationCode { get; set; }
        public String BillingCode { get; set; }
        public String TimePeriodQualifier1 { get; set; }
        public String NumberOfPeriods2 { get; set; }
        public String NumberOfPeriods3 { get; set; }
        public String Rate1 { get; set; }
        public String NumberOfPeriods4 { get; set; }
        public String Rate2 { get; set; }
        public String NumberOfPeriods5 { get; set; }
        public String Rate3 { get; set; }
        public String NumberOfPeriods6 { get; set; }
        public String Rate4 { get; set; }
        public override void Write(WriteArguments w)
        {
            // Twenty-two values are added per call: the tag plus all twenty-one properties, set or
            // not.
            base.Write(w);
            w.Values.Add("DM");
            w.Values.Add(GeographyQualifierCode);
            w.Values.Add(RateValueQualifier);
            w.Values.Add(TimeQualifier);
            w.Values.Add(Time);
            // NumberOfPeriods and its numbered variants are scattered: NumberOfPeriods is index 4
            // and NumberOfPeriods1 is index 6. NumberOfPeriods2 and 3 are indexes 12 and 13, and
            // 4, 5 and 6 sit at 15, 17 and 19.
            w.Values.Add(NumberOfPeriods);
            w.Values.Add(TimePeriodQualifier);
            w.Values.Add(NumberOfPeriods1);
            w.Values.Add(Rate);
            w.Values.Add(IntermodalServiceCode);
            w.Values.Add(TariffApplicationCode);
            w.Values.Add(BillingCode);
            w.Values.Add(TimePeriodQualifier1);
            w.Values.Add(NumberOfPeriods2);
            w.Values.Add(NumberOfPeriods3);
            // From Rate1 onward, the values alternate with numbered NumberOfPeriods entries: Rate1
            // is at index 14, Rate2 at 16, Rate3 at 18 and Rate4 at 20. Inserting a property
            // anywhere in this run shifts every later pair by one.
            w.Values.Add(Rate1);
            w.Values.Add(NumberOfPeriods4);
            w.Values.Add(Rate2);
            w.Values.Add(NumberOfPeriods5);
            w.Values.Add(Rate3);
            w.Values.Add(NumberOfPeriods6);
            w.Values.Add(Rate4);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Each loop pass handles one element. A segment of 21 elements reaches case 20 and
            // sets Rate4, while an 11-element segment stops after BillingCode at index 10, leaving
            // TimePeriodQualifier1 through Rate4 unchanged.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    // Case 0 matches the first value Write adds after the tag.
                    case 0: GeographyQualifierCode = GetValue(e);
                        break;
                    case 1: RateValueQualifier = GetValue(e);
                        break;
                    case 2: TimeQualifier = GetValue(e);
                        break;
                    case 3: Time = GetValue(e);
                        break;
                    case 4: NumberOfPeriods = GetValue(e);
                        break;
                    case 5: TimePeriodQualifier = GetValue(e);
                        break;
                    case 6: NumberOfPeriods1 = GetValue(e);
                        break;
                    case 7: Rate = GetValue(e);
                        break;
                    case 8: IntermodalServiceCode = GetValue(e);
                        break;
                    case 9: TariffApplicationCode = GetValue(e);
                        break;
                    case 10: BillingCode = GetValue(e);
                        break;
                    case 11: TimePeriodQualifier1 = GetValue(e);
                        break;
                    case 12: NumberOfPeriods2 = GetValue(e);
                        break;
                    case 13: NumberOfPeriods3 = GetValue(e);
                        break;
                    case 14: Rate1 = GetValue(e);
                        break;
                    case 15: NumberOfPeriods4 = GetValue(e);
                        break;
                    case 16: Rate2 = GetValue(e);
                        break;
                    case 17: NumberOfPeriods5 = GetValue(e);
                        break;
                    case 18: Rate3 = GetValue(e);
                        break;
                    case 19: NumberOfPeriods6 = GetValue(e);
                        break;
                    case 20: Rate4 = GetValue(e);
                        break;
                }
            }
        }
    }
}
