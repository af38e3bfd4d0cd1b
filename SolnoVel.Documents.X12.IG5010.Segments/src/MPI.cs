/*
 * Holds the seven values of an MPI segment as strings and moves them between this object and the
 * segment form by position. Write emits the segment id and then the values in declared order, and
 * Load reads them back by element index, so both must keep the same order.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class MPI : DocumentSegment
    {
        public MPI()
        {
            Name = "MPI"; //Unique Identifier (3 Bytes)
        }

        #region Document Value Properties

        public string InformationStatusCode { get; set; }
        public string EmploymentStatusCode { get; set; }
        public string GovernmentServiceAffiliationCode { get; set; }
        public string Description { get; set; }
        public string MilitaryServiceRankCode { get; set; }
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }

        #endregion

        /// <summary>
        /// The order here must match the case numbers in Load: DateTimePeriodFormatQualifier is the
        /// sixth value after the id and element 5 when loaded, with DateTimePeriod right after it.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w); //This must be calls so document settings can be implemented for the segment
            w.Values.Add("MPI"); //Segment Id
            w.Values.Add(InformationStatusCode);
            w.Values.Add(EmploymentStatusCode);
            w.Values.Add(GovernmentServiceAffiliationCode);
            w.Values.Add(Description);
            w.Values.Add(MilitaryServiceRankCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            WriteToBuffer(w); //This must be calls so document settings can be implemented for the segment
        }

        /// <summary>
        /// Only indices 0 to 6 are used and extra elements are skipped. When the segment has fewer
        /// elements, the later properties are not cleared and keep their prior values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int elm = 0; elm < segment.Elements.Count; elm++)
            {
                LightWeightElement e = segment.Elements[elm];
                switch (elm)
                {
                    case 0:
                        InformationStatusCode = GetValue(e);
                        break;

                    case 1:
                        EmploymentStatusCode = GetValue(e);
                        break;

                    case 2:
                        GovernmentServiceAffiliationCode = GetValue(e);
                        break;

                    case 3:
                        Description = GetValue(e);
                        break;

                    case 4:
                        MilitaryServiceRankCode = GetValue(e);
                        break;

                    case 5:
                        DateTimePeriodFormatQualifier = GetValue(e);
                        break;

                    case 6:
                        DateTimePeriod = GetValue(e);
                        break;
                }
            }
        }
    }
}
