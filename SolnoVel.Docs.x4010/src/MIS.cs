namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MIS holds the mortgagee information status with a date or time and a jurisdiction.
    /// Write and Load must use the same five-field order.
    /// </summary>
    public class MIS : DocumentSegment
    {
        public MIS()
        {
            this.Name = "MIS";
        }

        /// <summary>
        /// 9999 Mortgagee Information Status Code 
        /// Code that indicates a status, event, procedure or reason data is reported for mortgagee information.
        /// </summary>
        public string MortgageeInformationStatusCode { get; set; }

        /// <summary>
        /// 374 Date/Time Qualifier
        /// Code specifying type of date or time, or both date and time
        /// </summary>
        public string DateTimeQualifier { get; set; }

        /// <summary>
        /// 1250 Date Time Period Format Qualifier 
        /// Code indicating the date format, time format, or date and time format
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }

        /// <summary>
        /// 1251 Date Time Period
        /// Expression of a date, a time, or range of dates, times or dates and times
        /// </summary>
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// 1338 Jurisdiction Code 
        /// Code denoting a municipality, county, state, or other legal geographic region.
        /// </summary>
        public string JurisdictionCode { get; set; }

        /// <summary>
        /// Emits the id "MIS" and then five elements. Null values still keep their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MIS");
            w.Values.Add(MortgageeInformationStatusCode);
            w.Values.Add(DateTimeQualifier);
            // The format qualifier comes before the period, and it tells the reader how to read
            // the period string that follows it.
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(JurisdictionCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Maps element positions 0 to 4 onto the properties. Extra elements are ignored, and
        /// properties for absent trailing elements are left unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.MortgageeInformationStatusCode = GetValue(element);
                        break;
                    case 1:
                        this.DateTimeQualifier = GetValue(element);
                        break;
                    case 2:
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 3:
                        this.DateTimePeriod = GetValue(element);
                        break;
                    case 4:
                        this.JurisdictionCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
