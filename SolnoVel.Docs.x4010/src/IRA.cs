
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Investor Reporting Action
    /// To gather response to the Investor Report
    /// </summary>
    public class IRA : DocumentSegment
    {

        public IRA()
        {
            Name = "IRA";
        }




        /// <summary>
        /// Investor Reporting Action Code
        /// ID: 1557
        /// </summary>
        public string InvestorReportingActionCode { get; set; }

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
        /// Three elements follow the ID, with the format qualifier right before the period it
        /// describes.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IRA");
            w.Values.Add(InvestorReportingActionCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);

            // Output is built after all values are added.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first data element; elements beyond index 2 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: InvestorReportingActionCode = GetValue(curEle); break;
                    case 1: DateTimePeriodFormatQualifier = GetValue(curEle); break;
                    case 2: DateTimePeriod = GetValue(curEle); break;
                }
            }
        }


    }


}
