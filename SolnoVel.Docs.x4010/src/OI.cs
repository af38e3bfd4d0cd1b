namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To indicate insurance filing for a specified claim type
    /// </summary>
    public class OI : DocumentSegment
    {
        /// <summary>
        /// One OI claim filing segment made of six code elements.
        /// </summary>
        public OI()
        {
            this.Name = "OI";
        }

        /// <summary>
        /// Code indicating the type of claim for filing purposes
        /// </summary>
        public string ClaimFilingIndicatorCode { get; set; }

        /// <summary>
        /// Code indicating the submission reason for this claim
        /// </summary>
        public string ClaimSubmissionReasonCode { get; set; }

        /// <summary>
        /// Code indicating a Yes or No condition or response
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Code indicating source of patient's signature
        /// </summary>
        public string PatientSignatureSourceCode { get; set; }

        /// <summary>
        /// Code identifying agreement
        /// </summary>
        public string ProviderAgreementCode { get; set; }

        /// <summary>
        /// Code indicating the release of medical information
        /// </summary>
        public string ReleaseOfInformationCode { get; set; }

        /// <summary>
        /// The output order must stay aligned with Load indexes 0 to 5, with the segment name
        /// first.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.ClaimFilingIndicatorCode);
            w.Values.Add(this.ClaimSubmissionReasonCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.PatientSignatureSourceCode);
            w.Values.Add(this.ProviderAgreementCode);
            w.Values.Add(this.ReleaseOfInformationCode);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Codes are stored exactly as read, with no check against any code list. A shorter segment
        /// leaves the trailing codes unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ClaimFilingIndicatorCode = this.GetValue(e);
                        break;
                    case 1:
                        this.ClaimSubmissionReasonCode = this.GetValue(e);
                        break;
                    case 2:
                        this.YesNoConditionOrResponseCode = this.GetValue(e);
                        break;
                    case 3:
                        this.PatientSignatureSourceCode = this.GetValue(e);
                        break;
                    case 4:
                        this.ProviderAgreementCode = this.GetValue(e);
                        break;
                    case 5:
                        this.ReleaseOfInformationCode = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
