/*
 * Holds one DB segment as six string properties. Write appends "DB" and then the properties in
 * order to w.Values between the base Write and WriteToBuffer. Load copies elements 0 to 5 of a
 * LightWeightSegment back into the same properties through GetValue.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// The three monetary amounts and the date-time period are kept as strings, with no parsing.
    /// </summary>
    public class DB : DocumentSegment
    {
        /// <summary>
        /// Name is set to the tag text that Write repeats as a literal.
        /// </summary>
        public DB()
        {
            Name = "DB";
        }


        /// <summary>
        /// (1562) Date/Time/Period Format Qualifier
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }


        /// <summary>
        /// (1251) Date-Time Period
        /// </summary>
        public string DateTimePeriod { get; set; }


        /// <summary>
        /// (782) Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; }


        /// <summary>
        /// (782) Monetary Amount
        /// </summary>
        public string MonetaryAmount1 { get; set; }


        /// <summary>
        /// (782) Monetary Amount
        /// </summary>
        public string MonetaryAmount2 { get; set; }


        /// <summary>
        /// (1073) Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// This method adds seven values, the tag and then six properties, with nulls keeping their
        /// slots.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DB");
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(YesNoConditionOrResponseCode);

            // Runs after all seven values are present.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Assigns by position only. For example, three elements set the format qualifier, the
        /// period and MonetaryAmount, and the other three keep their earlier values. Indexes from 6
        /// up are dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        DateTimePeriodFormatQualifier = GetValue(e);
                        break;

                    case 1:
                        DateTimePeriod = GetValue(e);
                        break;

                    // The amounts occupy indexes 2 to 4, with the suffix k amount at 2 + k.
                    case 2:
                        MonetaryAmount = GetValue(e);
                        break;

                    case 3:
                        MonetaryAmount1 = GetValue(e);
                        break;

                    case 4:
                        MonetaryAmount2 = GetValue(e);
                        break;

                    // This is the final handled index.
                    case 5:
                        YesNoConditionOrResponseCode = GetValue(e);
                        break;

                }
            }
        }
    }
}
