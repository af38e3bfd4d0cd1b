/*
 * Maps the SOI segment to five string properties and back again. Load copies each parsed element,
 * by position, into its property, and Write emits the segment tag followed by those properties in
 * the same positional order. Both methods must keep one order for a loaded segment to be written
 * back unchanged.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SOI : DocumentSegment
    {
        /// <summary>
        /// The segment tag is set here and not read from input, so even an instance that is never
        /// loaded reports SOI.
        /// </summary>
        public SOI()
        {
            this.Name = "SOI";
        }
        
        /// <summary>
        /// OPTIONAL (TYPE OF INCOME CODE)
        /// </summary>
        public string TypeOfIncomeCode { get; set; }

        /// <summary>
        /// date time period format qualifier
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }

        /// <summary>
        /// date time period
        /// </summary>
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// number
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// yes no condition or response code
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }


        public override void Write(WriteArguments w)
        {
            // The tag is added right after the base call and before any element, so each element
            // follows it in load order. For example, Number (element 3) is the fourth value after
            // the tag.
            base.Write(w);
            w.Values.Add("SOI");
            w.Values.Add(TypeOfIncomeCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(Number);
            w.Values.Add(YesNoConditionOrResponseCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 4 match no case and are dropped. If a segment is short, the
            // properties it lacks keep their old values, which are null on a fresh instance.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.TypeOfIncomeCode = GetValue(element);
                        break;
                    case 1:
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 2:
                        this.DateTimePeriod = GetValue(element);
                        break;
                    case 3:
                        this.Number = GetValue(element);
                        break;
                    case 4:
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;
                }
            }
        }
    }

}
