/*
 * Converts a BMS segment of nine string elements. Load assigns elements 0 to 8 to properties by
 * position, and Write appends the tag and those nine properties in the same order to w.Values,
 * then calls WriteToBuffer. The segment holds two reference and revision pairs, and the suffixed
 * pair differs from the first only by position.
 */
namespace SolnoVel.Docs.x4010
{
    public class BMS : DocumentSegment
    {
        public BMS()
        {
            Name = "BMS";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string Date { get; set; }
        public string LanguageCode { get; set; }
        /// <summary>
        /// Indices 3 and 4 form the first reference and revision pair, and indices 5 and 6 hold the
        /// suffixed pair.
        /// </summary>
        public string ReferenceIdentification { get; set; }
        public string RevisionValue { get; set; }
        public string ReferenceIdentification1 { get; set; }
        public string RevisionValue1 { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string CountryCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BMS");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(Date);
            w.Values.Add(LanguageCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(RevisionValue);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(RevisionValue1);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(CountryCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // For seven elements the loop sets properties up to RevisionValue1 and leaves
            // StateOrProvinceCode and CountryCode as they were. A tenth element would be ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TransactionSetPurposeCode = GetValue(element);
                        break;

                    case 1:
                        Date = GetValue(element);
                        break;

                    case 2:
                        LanguageCode = GetValue(element);
                        break;

                    case 3:
                        ReferenceIdentification = GetValue(element);
                        break;

                    case 4:
                        RevisionValue = GetValue(element);
                        break;

                    case 5:
                        ReferenceIdentification1 = GetValue(element);
                        break;

                    case 6:
                        RevisionValue1 = GetValue(element);
                        break;

                    case 7:
                        StateOrProvinceCode = GetValue(element);
                        break;

                    case 8:
                        CountryCode = GetValue(element);
                        break;
                    // Index 9 and above have no property and are skipped.
                    default: break;
                }
            }
        }
    }
}
