/*
 * Maps a CSI segment of four string elements to properties and back: a reason code, then a
 * qualified date or period. Load assigns by element index, and Write emits the tag and then the
 * same properties in that order, so the two methods must stay aligned when fields change.
 */
namespace SolnoVel.Docs.x4010
{
    public class CSI : DocumentSegment
    {
        #region Constructors

        public CSI()
        {
            this.Name = "CSI";
        }

        #endregion




        #region Public Members

        public string ClaimSubmissionReasonCode { get; set; }

        public string DateTimeQualifier { get; set; }

        public string DateTimePeriodFormatQualifier { get; set; }

        public string DateTimePeriod { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CSI");
            w.Values.Add(this.ClaimSubmissionReasonCode);
            w.Values.Add(this.DateTimeQualifier);
            // The format qualifier is written just ahead of the period it describes, mirroring
            // cases 2 and 3 in Load; neither is validated against the other.
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements leave their properties unchanged.
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	Claim Submission Reason Code
                        this.ClaimSubmissionReasonCode = GetValue(element);
                        break;

                    case 1:
                        //	Date/Time Qualifier
                        this.DateTimeQualifier = GetValue(element);
                        break;

                    case 2:
                        //	Date/Time Period Format Qualifier
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;

                    case 3:
                        //	Date/Time Period
                        this.DateTimePeriod = GetValue(element);
                        break;

                    // Elements beyond index 3 are ignored.
                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
