/*
 * Holds one DEG segment as five string properties. Write adds "DEG" and the properties in
 * declaration order to w.Values between the base Write and WriteToBuffer. Load copies elements 0
 * to 4 back into them in that order via GetValue.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Every value, including the date-time period, is kept as unparsed text.
    /// </summary>
    public class DEG : DocumentSegment
    {
        /// <summary>
        /// Name receives the tag text that Write also emits.
        /// </summary>
        public DEG()
        {
            Name = "DEG";
        }


        /// <summary>
        /// (1510) Academic Degree Code
        /// </summary>
        public string AcademicDegreeCode { get; set; }


        /// <summary>
        /// (1562) Date/Time/Period Format Qualifier
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }


        /// <summary>
        /// (1251) Date-Time Period
        /// </summary>
        public string DateTimePeriod { get; set; }


        /// <summary>
        /// (352) Description
        /// </summary>
        public string Description { get; set; }


        /// <summary>
        /// (1660) Status Reason Code
        /// </summary>
        public string StatusReasonCode { get; set; }

        /// <summary>
        /// This method adds six values, the tag and five properties, with nulls holding their
        /// places.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DEG");
            w.Values.Add(AcademicDegreeCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(Description);
            w.Values.Add(StatusReasonCode);

            // Runs once all six values are present.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Assigns by index. For example, three elements fill AcademicDegreeCode, the format
        /// qualifier and DateTimePeriod, and Description and StatusReasonCode keep earlier values.
        /// Indexes past 4 are dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        AcademicDegreeCode = GetValue(e);
                        break;

                    case 1:
                        DateTimePeriodFormatQualifier = GetValue(e);
                        break;

                    case 2:
                        DateTimePeriod = GetValue(e);
                        break;

                    case 3:
                        Description = GetValue(e);
                        break;

                    // This is the final handled index.
                    case 4:
                        StatusReasonCode = GetValue(e);
                        break;

                }
            }
        }
    }
}
