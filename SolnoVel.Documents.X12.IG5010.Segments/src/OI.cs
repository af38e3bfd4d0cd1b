/*
 * Maps an OI segment to six string properties. Write runs the base step, adds the id and the six
 * codes in declaration order, then calls WriteToBuffer. Load copies element indexes 0 to 5 back
 * into the same properties. Write and Load share no state beyond these properties, so a loaded
 * segment writes out its values in the order they were read.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class OI : DocumentSegment
    {

        public OI()
        {
            Name = "OI";
        }

        /// <summary>
        /// Claim Filing Indicator Code.
        /// </summary>
        public String ClaimFilingIndicatorCode { get; set; }
        /// <summary>
        /// Claim Submission Reason Code.
        /// </summary>
        public String ClaimSubmissionReasonCode { get; set; }
        /// <summary>
        /// Yes/No Condition or Response Code.
        /// </summary>
        public String YesNoConditionOrResponseCode { get; set; }
        /// <summary>
        /// Patient Signature Source Code.
        /// </summary>
        public String PatientSignatureSourceCode { get; set; }
        /// <summary>
        /// Provider Agreement Code.
        /// </summary>
        public String ProviderAgreementCode { get; set; }
        /// <summary>
        /// Release of Information Code.
        /// </summary>
        public String ReleaseOfInformationCode { get; set; }

        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The written values are the id, then the claim filing code, submission reason code,
            // yes/no code, signature source code, provider agreement code and release code, seven
            // in all.
            w.Values.Add("OI");
            w.Values.Add(this.ClaimFilingIndicatorCode);
            w.Values.Add(this.ClaimSubmissionReasonCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.PatientSignatureSourceCode);
            w.Values.Add(this.ProviderAgreementCode);
            w.Values.Add(this.ReleaseOfInformationCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Index 2 maps to YesNoConditionOrResponseCode and index 5 to
            // ReleaseOfInformationCode. Elements beyond index 5 are skipped, and absent ones leave
            // their properties as they were.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.ClaimFilingIndicatorCode = this.GetValue(se);
                        break;
                    case 1:
                        this.ClaimSubmissionReasonCode = this.GetValue(se);
                        break;
                    case 2:
                        this.YesNoConditionOrResponseCode = this.GetValue(se);
                        break;
                    case 3:
                        this.PatientSignatureSourceCode = this.GetValue(se);
                        break;
                    case 4:
                        this.ProviderAgreementCode = this.GetValue(se);
                        break;
                    case 5:
                        this.ReleaseOfInformationCode = this.GetValue(se);
                        break;
                }
                i++;
            }
        }
    }
}
