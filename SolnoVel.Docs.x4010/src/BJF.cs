/*
 * Translates a BJF segment between parsed elements and output values. Load stores the first seven
 * elements in the properties by position, and Write appends the tag and the same seven properties,
 * in that order, to w.Values before WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    public class BJF : DocumentSegment
    {
        public BJF()
        {
            Name = "BJF";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string TransactionTypeCode { get; set; }
        public string Rule260JunctionCode { get; set; }
        /// <summary>
        /// StandardPointLocationCode through CountryCode, indices 3 to 6, are kept as four separate
        /// strings; nothing here checks that they agree with each other.
        /// </summary>
        public string StandardPointLocationCode { get; set; }
        public string CityName { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string CountryCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BJF");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(TransactionTypeCode);
            w.Values.Add(Rule260JunctionCode);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(CountryCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Index i selects the property. For example, a segment of five elements sets indices 0
            // to 4 and leaves StateOrProvinceCode and CountryCode as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TransactionSetPurposeCode = GetValue(element);
                        break;

                    case 1:
                        TransactionTypeCode = GetValue(element);
                        break;

                    case 2:
                        Rule260JunctionCode = GetValue(element);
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

                    default: break;
                }
            }
        }
    }
}
