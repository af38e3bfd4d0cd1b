
/*
 * Maps the IMM segment between a parsed element list and a set of string properties. Load copies
 * each element into a property by its position, and Write emits the tag followed by the same
 * properties in the same order before handing the values to WriteToBuffer. The two methods share
 * only these properties, so a segment read by Load and then passed to Write reproduces its five
 * values in place.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Immunization Status
    /// </summary>
    public class IMM : DocumentSegment
    {

        public IMM()
        {
            Name = "IMM";
        }




        /// <summary>
        /// Immunization Type Code
        /// ID: 1063
        /// </summary>
        public string ImmunizationTypeCode { get; set; }

        /// <summary>
        /// Date/Time Period Format Qualifier
        /// ID: 1250
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }

        /// <summary>
        /// Date/Time Period
        /// ID: 1251
        /// </summary>
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// Immunization Status Code
        /// ID: 1064
        /// </summary>
        public string ImmunizationStatusCode { get; set; }

        /// <summary>
        /// Report Type Code
        /// ID: 1065
        /// </summary>
        public string ReportTypeCode { get; set; }




        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The tag goes in ahead of the data elements, so the values this method adds are "IMM"
            // followed by five properties, and the value k places after the tag pairs with case
            // k-1 in Load.
            w.Values.Add("IMM");
            w.Values.Add(ImmunizationTypeCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(ImmunizationStatusCode);
            w.Values.Add(ReportTypeCode);

            WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: ImmunizationTypeCode = GetValue(curEle); break;
                    case 1: DateTimePeriodFormatQualifier = GetValue(curEle); break;
                    case 2: DateTimePeriod = GetValue(curEle); break;
                    case 3: ImmunizationStatusCode = GetValue(curEle); break;
                    case 4: ReportTypeCode = GetValue(curEle); break;
                }
            }
        }


    }


}
