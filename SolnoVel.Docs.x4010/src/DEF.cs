/*
 * Holds one DEF segment as five string properties. Write adds "DEF" and then the five properties
 * to w.Values between the base Write and WriteToBuffer. Load reads elements 0 to 4 back into the
 * same properties, in the same order, through GetValue.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Dates and periods are stored as text in whatever form was set or loaded.
    /// </summary>
    public class DEF : DocumentSegment
    {
        /// <summary>
        /// Name is given the tag that Write repeats as a literal.
        /// </summary>
        public DEF()
        {
            Name = "DEF";
        }


        /// <summary>
        /// (1706) Delayed Repayment Qualifier Code
        /// </summary>
        public string DelayedRepaymentQualifierCode { get; set; }


        /// <summary>
        /// (1705) Delayed Repayment Reason Code
        /// </summary>
        public string DelayedRepaymentReasonCode { get; set; }


        /// <summary>
        /// (1562) Date/Time/Period Format Qualifier
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }


        /// <summary>
        /// (1251) Date-Time Period
        /// </summary>
        public string DateTimePeriod { get; set; }


        /// <summary>
        /// (1663) Interest Payment Code
        /// </summary>
        public string InterestPaymentCode { get; set; }

        /// <summary>
        /// This method adds six values, the tag first. Null properties still take their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DEF");
            w.Values.Add(DelayedRepaymentQualifierCode);
            w.Values.Add(DelayedRepaymentReasonCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(InterestPaymentCode);

            // Called after all six values are added.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Sets properties only for indexes present and does not clear the others. For example, two
        /// elements set the qualifier and reason codes and leave the period fields and
        /// InterestPaymentCode unchanged. Index 5 and above is ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        DelayedRepaymentQualifierCode = GetValue(e);
                        break;

                    case 1:
                        DelayedRepaymentReasonCode = GetValue(e);
                        break;

                    case 2:
                        DateTimePeriodFormatQualifier = GetValue(e);
                        break;

                    case 3:
                        DateTimePeriod = GetValue(e);
                        break;

                    // This is the last handled index.
                    case 4:
                        InterestPaymentCode = GetValue(e);
                        break;

                }
            }
        }
    }
}
