namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MPI holds status, employment, government service and military information for a
    /// person, with a date period. Write and Load must keep the same order.
    /// </summary>
    public class MPI : DocumentSegment
    {
        public MPI()
        {
            this.Name = "MPI";
        }

        /// <summary>
        /// 9999 Information Status Code 
        /// Code that indicates the status of information.
        /// </summary>
        public string InformationStatusCode { get; set; }

        /// <summary>
        /// 9999 Employment Status Code 
        /// Code indicating the current work status of a mortgagor or coborrowers.
        /// </summary>
        public string EmploymentStatusCode { get; set; }

        /// <summary>
        /// 9999 Government Service Affiliation Code 
        /// Code indicating whether or not the person is a member of the military or a government official.
        /// </summary>
        public string GovernmentServiceAffiliationCode { get; set; }

        /// <summary>
        /// 352 Description
        /// A free-form description to clarify the related data elements and their content
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 9999 Military Service Rank Code 
        /// Code indicating the rank of the military service members
        /// </summary>
        public string MilitaryServiceRankCode { get; set; }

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
        /// Emits the id "MPI" and then seven elements. The format qualifier comes right before the
        /// period it describes.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MPI");
            w.Values.Add(InformationStatusCode);
            w.Values.Add(EmploymentStatusCode);
            w.Values.Add(GovernmentServiceAffiliationCode);
            // The free-form description sits at position 3, between the service affiliation and
            // the rank code.
            w.Values.Add(Description);
            w.Values.Add(MilitaryServiceRankCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 6 map to properties. Extra elements are ignored, and fields for absent
        /// trailing elements keep their previous values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.InformationStatusCode = GetValue(element);
                        break;
                    case 1:
                        this.EmploymentStatusCode = GetValue(element);
                        break;
                    case 2:
                        this.GovernmentServiceAffiliationCode = GetValue(element);
                        break;
                    case 3:
                        this.Description = GetValue(element);
                        break;
                    case 4:
                        this.MilitaryServiceRankCode = GetValue(element);
                        break;
                    case 5:
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 6:
                        this.DateTimePeriod = GetValue(element);
                        break;
                }
            }
        }
    }
}
