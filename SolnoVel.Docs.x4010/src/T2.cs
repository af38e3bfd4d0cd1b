/*
 * Carries a T2 segment as twelve positional string properties. Write adds the tag and then each
 * property in order to the shared value list before the base buffer step runs. Load reads the
 * elements back by index using the same order. Several fields repeat with a numeric suffix, and
 * the only thing that tells them apart is where they sit in that order.
 */
namespace SolnoVel.Docs.x4010
{
    public class T2 : DocumentSegment
    {
        public T2()
        {
            Name = "T2";
        }

        public string AssignedNumber { get; set; }
        public string LadingDescription { get; set; }
        public string Weight { get; set; }
        public string WeightQualifier { get; set; }
        public string FreightRate { get; set; }
        public string RateValueQualifier { get; set; }
        /// <summary>
        /// FreightRate and RateValueQualifier at elements 4 and 5, and FreightRate1 and
        /// RateValueQualifier1 at 6 and 7, are two rate-and-qualifier pairs that differ only by
        /// position. Reordering them in Write without the matching change in Load swaps them on a
        /// round trip.
        /// </summary>
        public string FreightRate1 { get; set; }
        public string RateValueQualifier1 { get; set; }
        public string CityName { get; set; }
        /// <summary>
        /// CityName and CityName1 fill elements 8 and 9 in the same positional way.
        /// </summary>
        public string CityName1 { get; set; }
        public string ThroughSurchargePercent { get; set; }
        public string PaidInSurchargePercent { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("T2");
            w.Values.Add(AssignedNumber);
            w.Values.Add(LadingDescription);
            w.Values.Add(Weight);
            w.Values.Add(WeightQualifier);
            w.Values.Add(FreightRate);
            w.Values.Add(RateValueQualifier);
            w.Values.Add(FreightRate1);
            w.Values.Add(RateValueQualifier1);
            w.Values.Add(CityName);
            w.Values.Add(CityName1);
            w.Values.Add(ThroughSurchargePercent);
            w.Values.Add(PaidInSurchargePercent);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with 10 elements stops after CityName1 and leaves both surcharge percents
            // as they were. Elements beyond index 11 match no case and are dropped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        AssignedNumber = GetValue(el);
                        break;
                    case 1:
                        LadingDescription = GetValue(el);
                        break;
                    case 2:
                        Weight = GetValue(el);
                        break;
                    case 3:
                        WeightQualifier = GetValue(el);
                        break;
                    case 4:
                        FreightRate = GetValue(el);
                        break;
                    case 5:
                        RateValueQualifier = GetValue(el);
                        break;
                    case 6:
                        FreightRate1 = GetValue(el);
                        break;
                    case 7:
                        RateValueQualifier1 = GetValue(el);
                        break;
                    case 8:
                        CityName = GetValue(el);
                        break;
                    case 9:
                        CityName1 = GetValue(el);
                        break;
                    case 10:
                        ThroughSurchargePercent = GetValue(el);
                        break;
                    case 11:
                        PaidInSurchargePercent = GetValue(el);
                        break;
                }
            }
        }
    }
}
