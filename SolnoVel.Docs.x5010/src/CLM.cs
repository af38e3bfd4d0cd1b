/*
 * Holds one CLM segment's values as strings and converts them in both directions. Write appends
 * the segment name and then every field, in a fixed order, to w.Values between the base Write and
 * WriteToBuffer calls. Load fills the fields back from a LightWeightSegment by element position,
 * and its index 0 is the value Write emits right after the name. Two positions hold composites,
 * HealthCareServiceLocation and RelatedCausesInformation. Write turns each of them into one value
 * with GetString, and Load fills their parts from sub-elements. The value order in Write and the
 * case indices in Load must stay aligned, or a written segment reads back into the wrong
 * properties.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class CLM : DocumentSegment
    {
        /// <summary>
        /// Name gets the same text that Write emits first. Both composite holders are created here,
        /// so Write and Load start with an instance to call into or fill; their parts stay null
        /// until Load or a caller sets them.
        /// </summary>
        public CLM()
        {
            Name = "CLM";

            HealthCareServiceLocation = new HealthCareServiceLocation();
            RelatedCausesInformation = new RelatedCausesInformation();
        }
        
		public String ClaimSubmitterIdentifier {get;set;}
		public String MonetaryAmount {get;set;}
		public String ClaimFilingIndicatorCode {get;set;}
		public String NonInstitutionalClaimTypeCode {get;set;}
		public HealthCareServiceLocation HealthCareServiceLocation {get;set;}
		/// <summary>
		/// The five numbered YesNoConditionOrResponseCode properties differ only by position. In
		/// Load they are elements 5, 7, 12, 14 and 17 for codes 1 to 5.
		/// </summary>
		public String YesNoConditionOrResponseCode1 {get;set;}
		public String AssignmentOrPlanParticipationCode {get;set;}
		public String YesNoConditionOrResponseCode2 {get;set;}
		public String ReleaseOfInformationCode {get;set;}
		public String PatientSignatureSourceCode {get;set;}
		public RelatedCausesInformation RelatedCausesInformation {get;set;}
		public String SpecialProgramCode {get;set;}
		public String YesNoConditionOrResponseCode3 {get;set;}
		public String LevelOfServiceCode {get;set;}
		public String YesNoConditionOrResponseCode4 {get;set;}
		public String ProviderAgreementCode {get;set;}
		public String ClaimStatusCode {get;set;}
		public String YesNoConditionOrResponseCode5 {get;set;}
		public String ClaimStatusReasonCode {get;set;}
		public String DelayReasonCode {get;set;}

        /// <summary>
        /// Adds 21 values: the literal name, then 20 entries, which are 18 plain strings and 2
        /// composites. Unset strings are added as null rather than skipped, so every later value
        /// keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CLM");
			w.Values.Add(ClaimSubmitterIdentifier);
			w.Values.Add(MonetaryAmount);
			w.Values.Add(ClaimFilingIndicatorCode);
			w.Values.Add(NonInstitutionalClaimTypeCode);
			// The whole composite becomes a single entry here; GetString is handed the composite
			// delimiter from w.Delimiters, so its parts do not take up separate positions.
			w.Values.Add(HealthCareServiceLocation.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(YesNoConditionOrResponseCode1);
			w.Values.Add(AssignmentOrPlanParticipationCode);
			w.Values.Add(YesNoConditionOrResponseCode2);
			w.Values.Add(ReleaseOfInformationCode);
			w.Values.Add(PatientSignatureSourceCode);
			w.Values.Add(RelatedCausesInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(SpecialProgramCode);
			w.Values.Add(YesNoConditionOrResponseCode3);
			w.Values.Add(LevelOfServiceCode);
			w.Values.Add(YesNoConditionOrResponseCode4);
			w.Values.Add(ProviderAgreementCode);
			w.Values.Add(ClaimStatusCode);
			w.Values.Add(YesNoConditionOrResponseCode5);
			w.Values.Add(ClaimStatusReasonCode);
			w.Values.Add(DelayReasonCode);
	
            // Called only after the last value is added, so the full list of 21 is in w.Values
            // when the base writes it out.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only assigns and never clears, so a field whose position is missing keeps whatever it
        /// held before, and a reused instance can mix old and new values. For example, a segment
        /// with 3 elements sets ClaimSubmitterIdentifier, MonetaryAmount and
        /// ClaimFilingIndicatorCode and leaves the composites and all later fields as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                // Indices 0 to 19 cover all 20 positions Write emits after the name; any element
                // past index 19 matches no case and is dropped.
                switch (i)
                {
                    case 0: 
                        ClaimSubmitterIdentifier = GetValue(element); 
                        break;
                    
                    case 1: 
                        MonetaryAmount = GetValue(element); 
                        break;
                    
                    case 2: 
                        ClaimFilingIndicatorCode = GetValue(element); 
                        break;
                    
                    case 3: 
                        NonInstitutionalClaimTypeCode = GetValue(element); 
                        break;
                    
                    case 4: 
                        // Parts are read only when the element is flagged composite and has a
                        // sub-element list. Otherwise HealthCareServiceLocation keeps its previous
                        // parts, and a plain value at this position is not stored anywhere.
                        if (element.Composite && element.Elements != null)
                        {
                            for (int x = 0; x < element.Elements.Count; x++)
                            {
                                var sub_element = element.Elements[x];
                                // Sub-elements 0 to 2 fill the three parts in order. With two
                                // sub-elements, FacilityCodeValue and FacilityCodeQualifier are
                                // set and ClaimFrequencyTypeCode is left unchanged; a fourth or
                                // later sub-element is ignored.
                                switch (x)
                                {
                                		case 0: 
								HealthCareServiceLocation.FacilityCodeValue = GetValue(sub_element);
								break;
							
							case 1: 
								HealthCareServiceLocation.FacilityCodeQualifier = GetValue(sub_element);
								break;
							
							case 2: 
								HealthCareServiceLocation.ClaimFrequencyTypeCode = GetValue(sub_element);
								break;
							
 
                                }
                            }
                        }
                        break;
                    
                    case 5: 
                        YesNoConditionOrResponseCode1 = GetValue(element); 
                        break;
                    
                    case 6: 
                        AssignmentOrPlanParticipationCode = GetValue(element); 
                        break;
                    
                    case 7: 
                        YesNoConditionOrResponseCode2 = GetValue(element); 
                        break;
                    
                    case 8: 
                        ReleaseOfInformationCode = GetValue(element); 
                        break;
                    
                    case 9: 
                        PatientSignatureSourceCode = GetValue(element); 
                        break;
                    
                    case 10: 
                        // Same rule for the second composite. Up to five sub-elements fill
                        // RelatedCausesInformation in order, ending with StateOrProvinceCode and
                        // CountryCode, and a non-composite element leaves all five parts
                        // unchanged.
                        if (element.Composite && element.Elements != null)
                        {
                            for (int x = 0; x < element.Elements.Count; x++)
                            {
                                var sub_element = element.Elements[x];
                                switch (x)
                                {
                                		case 0: 
								RelatedCausesInformation.RelatedCausesCode1 = GetValue(sub_element);
								break;
							
							case 1: 
								RelatedCausesInformation.RelatedCausesCode2 = GetValue(sub_element);
								break;
							
							case 2: 
								RelatedCausesInformation.RelatedCausesCode3 = GetValue(sub_element);
								break;
							
							case 3: 
								RelatedCausesInformation.StateOrProvinceCode = GetValue(sub_element);
								break;
							
							case 4: 
								RelatedCausesInformation.CountryCode = GetValue(sub_element);
								break;
							
 
                                }
                            }
                        }
                        break;
                    
                    case 11: 
                        SpecialProgramCode = GetValue(element); 
                        break;
                    
                    case 12: 
                        YesNoConditionOrResponseCode3 = GetValue(element); 
                        break;
                    
                    case 13: 
                        LevelOfServiceCode = GetValue(element); 
                        break;
                    
                    case 14: 
                        YesNoConditionOrResponseCode4 = GetValue(element); 
                        break;
                    
                    case 15: 
                        ProviderAgreementCode = GetValue(element); 
                        break;
                    
                    case 16: 
                        ClaimStatusCode = GetValue(element); 
                        break;
                    
                    case 17: 
                        YesNoConditionOrResponseCode5 = GetValue(element); 
                        break;
                    
                    case 18: 
                        ClaimStatusReasonCode = GetValue(element); 
                        break;
                    
                    case 19: 
                        DelayReasonCode = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
