/*
 * Maps the CLM segment between its positional element list and named properties. Load walks the
 * parsed elements by index and copies each value into the property for that position, going into
 * the composite elements at indexes 4 and 10. Write does the reverse: it appends the tag, then
 * each property in the same order, and hands the list to WriteToBuffer. The two methods agree only
 * because the case order in Load matches the Add order in Write, so adding or moving a field means
 * changing both. The two composite objects are created in the constructor and shared by both
 * methods.
 */
using System.Text;
using SolnoVel;
using SolnoVel.Documents;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class CLM: DocumentSegment
    {
        /// <summary>
        /// The composites are built here because Write calls GetString on them and Load assigns
        /// their members without a null check.
        /// </summary>
        public CLM():base()
        {
            this.Name = "CLM";
            this.HealthCareServiceLocation = new HealthCareServiceLocation();
            this.RelatedCausesInformation = new RelatedCausesInformation();
        }

        public string ClaimSubmitterIdentifier { get; set; }
        /// <summary>
        /// Held as text, not parsed. Load stores the element text as GetValue returns it and Write
        /// emits it unchanged, so no number formatting or validation happens in this class.
        /// </summary>
        public string MonetaryAmount { get; set; }
        public string ClaimFilingIndicatorCode { get; set; }
        public string NonInstitutionalClaimTypeCode { get; set; }
        public HealthCareServiceLocation HealthCareServiceLocation { get; set; }
        
        /// <summary>
        /// The five YesNoConditionOrResponseCode properties are numbered by their order in the
        /// segment, not by meaning. In Load, 1 is index 5, 2 is index 7, 3 is index 12, 4 is index
        /// 14 and 5 is index 17.
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; }
        public string AssignmentOrPlanParticipationCode { get; set; }
        public string YesNoConditionOrResponseCode2 { get; set; }
        public string ReleaseOfInformationCode { get; set; }
        public string PatientSignatureSourceCode { get; set; }

        public RelatedCausesInformation RelatedCausesInformation { get; set; }

        public string SpecialProgramCode { get; set; }
        public string YesNoConditionOrResponseCode3 { get; set; }
        public string LevelOfServiceCode { get; set; }
        public string YesNoConditionOrResponseCode4 { get; set; }
        public string ProviderAgreementCode { get; set; }
        public string ClaimStatusCode { get; set; }
        public string YesNoConditionOrResponseCode5 { get; set; }
        public string ClaimStatusReasonCode { get; set; }
        public string DelayReasonCode { get; set; }
        /// <summary>
        /// The Add order fixes each element's position. Twenty values follow the tag, matching
        /// Load's indexes 0 to 19, and WriteToBuffer runs only after all of them are in w.Values.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CLM");
            w.Values.Add(this.ClaimSubmitterIdentifier);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.ClaimFilingIndicatorCode);
            w.Values.Add(this.NonInstitutionalClaimTypeCode);
            // The composite is flattened into one value joined with
            // w.Delimiters.CompositeTerminatorCharacter. It takes a single position, the fifth
            // after the tag, which is index 4 in Load.
            w.Values.Add(this.HealthCareServiceLocation.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.AssignmentOrPlanParticipationCode);
            w.Values.Add(this.YesNoConditionOrResponseCode2);
            w.Values.Add(this.ReleaseOfInformationCode);
            w.Values.Add(this.PatientSignatureSourceCode);
            // Also flattened into one value, the eleventh after the tag, which matches index 10 in
            // Load.
            w.Values.Add(this.RelatedCausesInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.SpecialProgramCode);
            w.Values.Add(this.YesNoConditionOrResponseCode3);
            w.Values.Add(this.LevelOfServiceCode);
            w.Values.Add(this.YesNoConditionOrResponseCode4);
            w.Values.Add(this.ProviderAgreementCode);
            w.Values.Add(this.ClaimStatusCode);
            w.Values.Add(this.YesNoConditionOrResponseCode5);
            w.Values.Add(this.ClaimStatusReasonCode);
            w.Values.Add(this.DelayReasonCode);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Elements are matched by position only: index 0 is the value Write emits right after the
        /// tag. Nothing is cleared first, so a shorter segment fills only the leading properties
        /// and the rest keep their earlier values. Indexes past 19 fall through the switch and are
        /// dropped. Example: a segment with 7 elements sets indexes 0 to 6, ending at
        /// AssignmentOrPlanParticipationCode, and RelatedCausesInformation keeps its prior members.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0;i<segment.Elements.Count;++i)
            {
                LightWeightElement element=segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.ClaimSubmitterIdentifier=this.GetValue(element);
                        break;
                    case 1:
                        this.MonetaryAmount=this.GetValue(element);
                        break;
                    case 2:
                        this.ClaimFilingIndicatorCode=this.GetValue(element);
                        break;
                    case 3:
                        this.NonInstitutionalClaimTypeCode=this.GetValue(element);
                        break;
                    case 4:
                        // A plain value at this position is ignored and HealthCareServiceLocation
                        // stays unchanged. Only a composite with a sub-element list is unpacked,
                        // and sub-elements after the third are dropped.
                        if(element.Composite==true&&element.Elements!=null)
                        {
                            for(int j=0;j<element.Elements.Count;++j)
                            {
                                LightWeightElement subElement=element.Elements[j];
                                switch(j)
                                {
                                    case 0:
                                        this.HealthCareServiceLocation.FacilityCodeValue=this.GetValue(subElement);
                                        break;
                                    case 1:
                                        this.HealthCareServiceLocation.FacilityCodeQualifier=this.GetValue(subElement);
                                        break;
                                    case 2:
                                        this.HealthCareServiceLocation.ClaimFrequencyTypeCode=this.GetValue(subElement);
                                        break;
                                }
                            }
                        }
                        break;
                    case 5:
                        this.YesNoConditionOrResponseCode1=this.GetValue(element);
                        break;
                    case 6:
                        this.AssignmentOrPlanParticipationCode=this.GetValue(element);
                        break;
                    case 7:
                        this.YesNoConditionOrResponseCode2=this.GetValue(element);
                        break;
                    case 8:
                        this.ReleaseOfInformationCode=this.GetValue(element);
                        break;
                    case 9:
                        this.PatientSignatureSourceCode=this.GetValue(element);
                        break;
                    case 10:
                        // Same rule as index 4. Up to five sub-elements are read, in the order
                        // codes 1 to 3, state or province, then country; a sixth or later one is
                        // ignored.
                        if(element.Composite==true&&element.Elements!=null)
                        {
                            for(int j=0;j<element.Elements.Count;++j)
                            {
                                LightWeightElement subElement=element.Elements[j];
                                switch(j)
                                {
                                    case 0:
                                        this.RelatedCausesInformation.RelatedCausesCode1=this.GetValue(subElement);
                                        break;
                                    case 1:
                                        this.RelatedCausesInformation.RelatedCausesCode2=this.GetValue(subElement);
                                        break;
                                    case 2:
                                        this.RelatedCausesInformation.RelatedCausesCode3=this.GetValue(subElement);
                                        break;
                                    case 3:
                                        this.RelatedCausesInformation.StateOrProvinceCode=this.GetValue(subElement);
                                        break;
                                    case 4:
                                        this.RelatedCausesInformation.CountryCode=this.GetValue(subElement);
                                        break;
                                }
                            }
                        }
                        break;
                    case 11:
                        this.SpecialProgramCode=this.GetValue(element);
                        break;
                    case 12:
                        this.YesNoConditionOrResponseCode3=this.GetValue(element);
                        break;
                    case 13:
                        this.LevelOfServiceCode=this.GetValue(element);
                        break;
                    case 14:
                        this.YesNoConditionOrResponseCode4=this.GetValue(element);
                        break;
                    case 15:
                        this.ProviderAgreementCode=this.GetValue(element);
                        break;
                    case 16:
                        this.ClaimStatusCode=this.GetValue(element);
                        break;
                    case 17:
                        this.YesNoConditionOrResponseCode5=this.GetValue(element);
                        break;
                    case 18:
                        this.ClaimStatusReasonCode=this.GetValue(element);
                        break;
                    case 19:
                        this.DelayReasonCode=this.GetValue(element);
                        break;
                }
            }
        }
    }
}
