/*
 * Holds one CUR segment as 21 string properties and copies them in and out by position. Write
 * calls the base Write, appends the literal "CUR" and then every property in declaration order to
 * w.Values, and finally calls WriteToBuffer. Load walks the elements of a LightWeightSegment and
 * stores the GetValue result for element n in the n-th property. The two methods share only these
 * properties. Their orders must agree for a value written from one property to be read back into
 * the same property.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Every element is kept as plain text with no parsing or range checks, so ExchangeRate and
    /// every Date and Time hold exactly what was set or loaded. After the first six properties come
    /// five repeated qualifier, date and time triples, told apart by a suffix that runs from none
    /// to 4.
    /// </summary>
    public class CUR : DocumentSegment
    {
        /// <summary>
        /// Sets the inherited Name to the same text Write adds as its first value. They are two
        /// separate literals, so changing one does not change the other.
        /// </summary>
        public CUR()
        {
            Name = "CUR";
        }


        /// <summary>
        /// (98) Entity Identifier Code
        /// </summary>
        public string EntityIdentifierCode { get; set; }


        /// <summary>
        /// (100) Currency Code
        /// </summary>
        public string CurrencyCode { get; set; }


        /// <summary>
        /// (280) Exchange Rate
        /// </summary>
        public string ExchangeRate { get; set; }


        /// <summary>
        /// (98) Entity Identifier Code
        /// </summary>
        public string EntityIdentifierCode1 { get; set; }


        /// <summary>
        /// (100) Currency Code
        /// </summary>
        public string CurrencyCode1 { get; set; }


        /// <summary>
        /// (667) Currency Market/Exchange Code
        /// </summary>
        public string CurrencyMarketExchangeCode { get; set; }


        /// <summary>
        /// (374) Date/Time Qualifier
        /// </summary>
        public string DateTimeQualifier { get; set; }


        /// <summary>
        /// (373) Date
        /// </summary>
        public string Date { get; set; }


        /// <summary>
        /// (337) Time
        /// </summary>
        public string Time { get; set; }


        /// <summary>
        /// (374) Date/Time Qualifier
        /// </summary>
        public string DateTimeQualifier1 { get; set; }


        /// <summary>
        /// (373) Date
        /// </summary>
        public string Date1 { get; set; }


        /// <summary>
        /// (337) Time
        /// </summary>
        public string Time1 { get; set; }


        /// <summary>
        /// (374) Date/Time Qualifier
        /// </summary>
        public string DateTimeQualifier2 { get; set; }


        /// <summary>
        /// (373) Date
        /// </summary>
        public string Date2 { get; set; }


        /// <summary>
        /// (337) Time
        /// </summary>
        public string Time2 { get; set; }


        /// <summary>
        /// (374) Date/Time Qualifier
        /// </summary>
        public string DateTimeQualifier3 { get; set; }


        /// <summary>
        /// (373) Date
        /// </summary>
        public string Date3 { get; set; }


        /// <summary>
        /// (337) Time
        /// </summary>
        public string Time3 { get; set; }


        /// <summary>
        /// (374) Date/Time Qualifier
        /// </summary>
        public string DateTimeQualifier4 { get; set; }


        /// <summary>
        /// (373) Date
        /// </summary>
        public string Date4 { get; set; }


        /// <summary>
        /// (337) Time
        /// </summary>
        public string Time4 { get; set; }

        /// <summary>
        /// This method itself adds 22 values: the tag plus all 21 properties. An unset property is
        /// still added, as null, so it keeps its slot and later positions do not shift. How null is
        /// rendered is left to WriteToBuffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Runs before any of this segment's own values are added.
            base.Write(w);

            // The tag comes before EntityIdentifierCode here, while Load's index 0 is
            // EntityIdentifierCode itself. The two sequences are therefore offset by one.
            w.Values.Add("CUR");
            w.Values.Add(EntityIdentifierCode);
            w.Values.Add(CurrencyCode);
            w.Values.Add(ExchangeRate);
            w.Values.Add(EntityIdentifierCode1);
            w.Values.Add(CurrencyCode1);
            w.Values.Add(CurrencyMarketExchangeCode);
            // The triples are written in suffix order. Reordering these lines without reordering
            // Load's cases to match would move dates between triples on a round trip.
            w.Values.Add(DateTimeQualifier);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(DateTimeQualifier1);
            w.Values.Add(Date1);
            w.Values.Add(Time1);
            w.Values.Add(DateTimeQualifier2);
            w.Values.Add(Date2);
            w.Values.Add(Time2);
            w.Values.Add(DateTimeQualifier3);
            w.Values.Add(Date3);
            w.Values.Add(Time3);
            w.Values.Add(DateTimeQualifier4);
            w.Values.Add(Date4);
            w.Values.Add(Time4);

            // Called only after all 22 values are in w.Values.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Assigns each element to a property by its index alone. For example, a segment with 8
        /// elements fills EntityIdentifierCode through Date (indexes 0 to 7), and Time and
        /// everything after it is left untouched. Properties are not cleared first, so a shorter
        /// segment keeps earlier values in the later properties. Indexes above 20 match no case and
        /// are dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                // Each element is passed through GetValue rather than stored directly. What an
                // empty element becomes is up to GetValue.
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        EntityIdentifierCode = GetValue(e);
                        break;

                    case 1:
                        CurrencyCode = GetValue(e);
                        break;

                    case 2:
                        ExchangeRate = GetValue(e);
                        break;

                    case 3:
                        EntityIdentifierCode1 = GetValue(e);
                        break;

                    case 4:
                        CurrencyCode1 = GetValue(e);
                        break;

                    case 5:
                        CurrencyMarketExchangeCode = GetValue(e);
                        break;

                    // The triples start here. The triple with suffix k (0 for none) begins at
                    // index 6 + 3k, so DateTimeQualifier4 is at 6 + 12 = 18 and Time4 at 20.
                    case 6:
                        DateTimeQualifier = GetValue(e);
                        break;

                    case 7:
                        Date = GetValue(e);
                        break;

                    case 8:
                        Time = GetValue(e);
                        break;

                    case 9:
                        DateTimeQualifier1 = GetValue(e);
                        break;

                    case 10:
                        Date1 = GetValue(e);
                        break;

                    case 11:
                        Time1 = GetValue(e);
                        break;

                    case 12:
                        DateTimeQualifier2 = GetValue(e);
                        break;

                    case 13:
                        Date2 = GetValue(e);
                        break;

                    case 14:
                        Time2 = GetValue(e);
                        break;

                    case 15:
                        DateTimeQualifier3 = GetValue(e);
                        break;

                    case 16:
                        Date3 = GetValue(e);
                        break;

                    case 17:
                        Time3 = GetValue(e);
                        break;

                    case 18:
                        DateTimeQualifier4 = GetValue(e);
                        break;

                    case 19:
                        Date4 = GetValue(e);
                        break;

                    // This is the last handled index, matching the 21 properties.
                    case 20:
                        Time4 = GetValue(e);
                        break;

                }
            }
        }
    }
}
