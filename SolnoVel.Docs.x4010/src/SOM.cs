/*
 * Holds the SOM segment as thirteen string properties. Load fills them from parsed elements by
 * zero-based position, and Write lists them after the SOM tag in that same order. Several fields
 * repeat with numeric suffixes, and the suffix marks a later position in the segment, not a
 * separate segment. Load does not clear anything first, so reusing an instance for a shorter
 * segment leaves values from the earlier load in the trailing properties.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SOM : DocumentSegment
    {
        public SOM()
        {
            // Fixes the segment tag for this class, whatever is loaded later.
            this.Name = "SOM";
        }
        
        /// <summary>
        /// loan status code
        /// </summary>
        public string LoanStatusCode { get; set; }

        /// <summary>
        /// date time period format qualifier
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }

        /// <summary>
        /// date time period
        /// </summary>
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// yes no condition or response code
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// OPTIONAL (TYPE OF BANKRUPTCY CODE)
        /// </summary>
        public string TypeOfBankruptcyCode { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// OPTIONAL (YES/NO CONDITION OR RESPONSE CODE)
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; }

        /// <summary>
        /// OPTIONAL (LOAN STATUS CODE)
        /// </summary>
        public string LoanStatusCode1 { get; set; }

        /// <summary>
        /// OPTIONAL (DATE/TIME PERIOD FORMAT QUALIFIER)
        /// </summary>
        public string DateTimePeriodFormatQualifier1 { get; set; }

        /// <summary>
        /// OPTIONAL (DATE - TIME PERIOD)
        /// </summary>
        public string DateTimePeriod1 { get; set; }

        /// <summary>
        /// OPTIONAL (LOAN STATUS CODE)
        /// </summary>
        public string LoanStatusCode2 { get; set; }

        /// <summary>
        /// OPTIONAL (DATE/TIME PERIOD FORMAT QUALIFIER)
        /// </summary>
        public string DateTimePeriodFormatQualifier2 { get; set; }

        /// <summary>
        /// OPTIONAL (DATE - TIME PERIOD)
        /// </summary>
        public string DateTimePeriod2 { get; set; }


        public override void Write(WriteArguments w)
        {
            // The base call runs first and the tag follows, so the thirteen element values come
            // after the tag in the order Load reads them.
            base.Write(w);
            w.Values.Add("SOM");
            // The loan status, format qualifier and period trio appears three times. The
            // unsuffixed trio is elements 0 to 2, the trio ending in 1 is elements 7 to 9, and the
            // trio ending in 2 is elements 10 to 12. The two yes/no codes are elements 3 and 6, so
            // the suffixes do not mark adjacent positions.
            w.Values.Add(LoanStatusCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(TypeOfBankruptcyCode);
            w.Values.Add(Date);
            w.Values.Add(YesNoConditionOrResponseCode1);
            w.Values.Add(LoanStatusCode1);
            w.Values.Add(DateTimePeriodFormatQualifier1);
            w.Values.Add(DateTimePeriod1);
            w.Values.Add(LoanStatusCode2);
            w.Values.Add(DateTimePeriodFormatQualifier2);
            w.Values.Add(DateTimePeriod2);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Walks only the elements the parsed segment actually has. An empty segment changes
            // nothing, and extra elements past index 12 are ignored.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    // Case 0 pairs with the first value Write adds after the tag, so these indices
                    // count data elements only.
                    case 0:
                        this.LoanStatusCode = GetValue(element);
                        break;
                    case 1:
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 2:
                        this.DateTimePeriod = GetValue(element);
                        break;
                    case 3:
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 4:
                        this.TypeOfBankruptcyCode = GetValue(element);
                        break;
                    case 5:
                        this.Date = GetValue(element);
                        break;
                    case 6:
                        this.YesNoConditionOrResponseCode1 = GetValue(element);
                        break;
                    case 7:
                        // Indices 7 to 12 hold the two repeated loan status trios. A segment with,
                        // for example, nine elements sets LoanStatusCode1 and
                        // DateTimePeriodFormatQualifier1 but leaves DateTimePeriod1 onward
                        // untouched.
                        this.LoanStatusCode1 = GetValue(element);
                        break;
                    case 8:
                        this.DateTimePeriodFormatQualifier1 = GetValue(element);
                        break;
                    case 9:
                        this.DateTimePeriod1 = GetValue(element);
                        break;
                    case 10:
                        this.LoanStatusCode2 = GetValue(element);
                        break;
                    case 11:
                        this.DateTimePeriodFormatQualifier2 = GetValue(element);
                        break;
                    case 12:
                        this.DateTimePeriod2 = GetValue(element);
                        break;
                }
            }
        }
    }

}
