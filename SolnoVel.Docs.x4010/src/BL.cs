/*
 * Converts a BL segment of seventeen string elements between a LightWeightSegment and the writer's
 * value list. Load assigns each element to a property by its index, and Write appends the tag
 * followed by all seventeen properties in the same index order, then calls WriteToBuffer. The
 * properties come in repeated groups that differ only by a numeric suffix, so each suffixed copy
 * is kept apart from its namesake only by its position in both methods.
 */
namespace SolnoVel.Docs.x4010
{
    public class BL : DocumentSegment
    {
        public BL()
        {
            Name = "BL";
        }

        public string RebillReasonCode { get; set; }
        public string FreightStationAccountingCode { get; set; }
        public string FreightStationAccountingCode1 { get; set; }
        /// <summary>
        /// Indices 3 to 6 form the first location group: point code, city, state or province, and
        /// country.
        /// </summary>
        public string StandardPointLocationCode { get; set; }
        public string CityName { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// Indices 7 to 10 repeat the same four fields with suffix 1, so a second location is
        /// stored independently of the first.
        /// </summary>
        public string StandardPointLocationCode1 { get; set; }
        public string CityName1 { get; set; }
        public string StateOrProvinceCode1 { get; set; }
        public string CountryCode1 { get; set; }
        /// <summary>
        /// Six carrier codes follow at indices 11 to 16. The unsuffixed one is index 11, and suffix
        /// 5 is index 16, the last slot Load reads.
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }
        public string StandardCarrierAlphaCode1 { get; set; }
        public string StandardCarrierAlphaCode2 { get; set; }
        public string StandardCarrierAlphaCode3 { get; set; }
        public string StandardCarrierAlphaCode4 { get; set; }
        public string StandardCarrierAlphaCode5 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // Written as the two-character tag, taken as a literal rather than from Name.
            w.Values.Add("BL");
            w.Values.Add(RebillReasonCode);
            w.Values.Add(FreightStationAccountingCode);
            w.Values.Add(FreightStationAccountingCode1);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(CountryCode);
            w.Values.Add(StandardPointLocationCode1);
            w.Values.Add(CityName1);
            w.Values.Add(StateOrProvinceCode1);
            w.Values.Add(CountryCode1);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(StandardCarrierAlphaCode2);
            w.Values.Add(StandardCarrierAlphaCode3);
            w.Values.Add(StandardCarrierAlphaCode4);
            // StandardCarrierAlphaCode5 is the last of the seventeen values, and WriteToBuffer
            // runs only after all of them are in w.Values.
            w.Values.Add(StandardCarrierAlphaCode5);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indices 0 to 16 have cases, so a segment with twenty elements drops the last
            // three. A segment with eight sets only RebillReasonCode through
            // StandardPointLocationCode1 and leaves the rest as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        RebillReasonCode = GetValue(element);
                        break;

                    case 1:
                        FreightStationAccountingCode = GetValue(element);
                        break;

                    case 2:
                        FreightStationAccountingCode1 = GetValue(element);
                        break;

                    case 3:
                        StandardPointLocationCode = GetValue(element);
                        break;

                    case 4:
                        CityName = GetValue(element);
                        break;

                    case 5:
                        StateOrProvinceCode = GetValue(element);
                        break;

                    case 6:
                        CountryCode = GetValue(element);
                        break;

                    case 7:
                        StandardPointLocationCode1 = GetValue(element);
                        break;

                    case 8:
                        CityName1 = GetValue(element);
                        break;

                    case 9:
                        StateOrProvinceCode1 = GetValue(element);
                        break;

                    case 10:
                        CountryCode1 = GetValue(element);
                        break;

                    case 11:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;

                    case 12:
                        StandardCarrierAlphaCode1 = GetValue(element);
                        break;

                    case 13:
                        StandardCarrierAlphaCode2 = GetValue(element);
                        break;

                    case 14:
                        StandardCarrierAlphaCode3 = GetValue(element);
                        break;

                    case 15:
                        StandardCarrierAlphaCode4 = GetValue(element);
                        break;

                    case 16:
                        StandardCarrierAlphaCode5 = GetValue(element);
                        break;
                    default: break;
                }
            }
        }
    }
}
