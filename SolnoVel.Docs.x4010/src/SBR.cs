/*
 * Maps the SBR segment to nine string properties by position. Load assigns elements 0 through 8 in
 * declaration order, and Write adds the SBR tag and then the same nine properties. The order of
 * the Add calls and the case numbers must change together.
 */
namespace SolnoVel.Docs.x4010
{
    public class SBR:DocumentSegment
    {
        public SBR()
        {
            Name = "SBR";
        }

        public string PayerResponsibilitySequenceNumberCode { get; set; }

        public string IndividualRelationshipCode { get; set; }

        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Name1 is element 3, between ReferenceIdentification and InsuranceTypeCode. This segment
        /// has no other Name property.
        /// </summary>
        public string Name1 { get; set; }

        public string InsuranceTypeCode { get; set; }

        public string CoordinationOfBenefitsCode { get; set; }

        public string YesNoConditionOrResponseCode { get; set; }

        public string EmploymentStatusCode { get; set; }

        public string ClaimFilingIndicatorCode { get; set; }

        public override void Write(WriteArguments w)
        {
            // The base call comes first, so anything it adds to w.Values precedes the SBR tag.
            base.Write(w);
            w.Values.Add("SBR");
            w.Values.Add(PayerResponsibilitySequenceNumberCode);
            w.Values.Add(IndividualRelationshipCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Name1);
            w.Values.Add(InsuranceTypeCode);
            w.Values.Add(CoordinationOfBenefitsCode);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(EmploymentStatusCode);
            // ClaimFilingIndicatorCode is the last value, the tenth added counting the tag.
            w.Values.Add(ClaimFilingIndicatorCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Index 9 or higher matches no case. A two-element segment leaves
            // ReferenceIdentification through ClaimFilingIndicatorCode unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        PayerResponsibilitySequenceNumberCode = GetValue(item);
                        break;
                    case 1:
                        IndividualRelationshipCode = GetValue(item);
                        break;
                    case 2:
                        ReferenceIdentification = GetValue(item);
                        break;
                    case 3:
                        Name1 = GetValue(item);
                        break;
                    case 4:
                        InsuranceTypeCode = GetValue(item);
                        break;
                    case 5:
                        CoordinationOfBenefitsCode = GetValue(item);
                        break;
                    case 6:
                        YesNoConditionOrResponseCode = GetValue(item);
                        break;
                    case 7:
                        EmploymentStatusCode = GetValue(item);
                        break;
                    case 8:
                        ClaimFilingIndicatorCode = GetValue(item);
                        break;
                }
            }
        }
    }
}
