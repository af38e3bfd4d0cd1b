/*
 * Maps fixed-position delimited records, called segments, to typed objects and back, with one
 * string property per element. Each segment class sets its tag in the constructor. Load reads
 * elements by zero-based position into properties. Write appends the tag and then every property,
 * in that same order, to the shared value list of the write arguments before calling the base
 * buffering step. Composite elements are handled by helper classes that split or join their parts
 * with a separator supplied at write time, and the CLM segment owns two such helpers and delegates
 * to them. Values stay raw strings throughout, with no parsing or checking here.
 */
namespace SolnoVel.Docs.x4010
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    
    /// <summary>
    /// CIV segment with eighteen elements. Element position is the contract: Load reads position k
    /// into the property that Write emits as the (k+1)-th value, right after the tag.
    /// </summary>
    public class CIV : DocumentSegment
    {
        
        /// <summary>
        /// The tag stored in Name matches the literal that Write puts first in the value list.
        /// Changing one without the other would make a loaded segment and its written form
        /// disagree.
        /// </summary>
        public CIV()
        {
            this.Name = "CIV";
        }

        public string PublicRecordOrObligationCode { get; set; }

        public string AmountQualifierCode { get; set; }

        /// <summary>
        /// Held as text exactly as read, with no numeric conversion, so a value such as "125.50" or
        /// one with leading zeros survives a load-write round trip unchanged.
        /// </summary>
        public string MonetaryAmount { get; set; }

        public string RateValueQualifier { get; set; }

        public string Name1 { get; set; }

        public string Name2 { get; set; }

        /// <summary>
        /// Qualifier at position 6, paired with ReferenceIdentification at position 7. The two are
        /// filled and written independently, so nothing keeps them in step.
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }

        public string ReferenceIdentification { get; set; }

        public string CityName { get; set; }

        public string CountyDesignator { get; set; }

        public string StateOrProvinceCode { get; set; }

        public string DateTimePeriodFormatQualifier { get; set; }

        public string DateTimePeriod { get; set; }

        public string DateTimeQualifier { get; set; }

        /// <summary>
        /// The 1 suffix separates this second format qualifier, read from position 14, from the
        /// first one at position 11. The pair at 14 and 15 is independent of the pair at 11 and 12.
        /// </summary>
        public string DateTimePeriodFormatQualifier1 { get; set; }

        public string DateTimePeriod1 { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Loaded from position 17, the last position this segment reads. It is separate from
        /// ReferenceIdentification at position 7.
        /// </summary>
        public string ReferenceIdentification1 { get; set; }

        /// <summary>
        /// base.Write runs before any value is added, then the tag, then all eighteen properties in
        /// declaration order, so the list holds nineteen entries for this segment when
        /// WriteToBuffer runs. Unset properties are still added as null entries, which keeps every
        /// later element at its position. Reordering these Add calls would shift every following
        /// element out of the slot Load expects.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CIV");
            w.Values.Add(this.PublicRecordOrObligationCode);
            w.Values.Add(this.AmountQualifierCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.RateValueQualifier);
            w.Values.Add(this.Name1);
            w.Values.Add(this.Name2);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.CityName);
            w.Values.Add(this.CountyDesignator);
            w.Values.Add(this.StateOrProvinceCode);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.DateTimeQualifier);
            w.Values.Add(this.DateTimePeriodFormatQualifier1);
            w.Values.Add(this.DateTimePeriod1);
            w.Values.Add(this.Description);
            w.Values.Add(this.ReferenceIdentification1);
            // Called only after the full list is built, so it receives the tag and all elements of
            // this segment together.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Walks the incoming elements by index and copies each into the property for that
        /// position. With fewer elements than properties, the rest are left untouched: null on a
        /// fresh object, or earlier values on a reused one, because Load never clears them.
        /// Elements past position 17 match no case and are dropped. For example, an input with
        /// three elements sets only PublicRecordOrObligationCode, AmountQualifierCode and
        /// MonetaryAmount.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                // The switch is keyed on position, not on any element name, so the element order
                // in the input decides which property each value lands in.
                switch (i)
                {
                    case 0:
                        // base.GetValue turns the lightweight element into the stored string.
                        // Every simple element in this file goes through it, so whatever
                        // conversion it applies is the same for all properties.
                        this.PublicRecordOrObligationCode = base.GetValue(element);
                        break;
                    case 1:
                        this.AmountQualifierCode = base.GetValue(element);
                        break;
                    case 2:
                        this.MonetaryAmount = base.GetValue(element);
                        break;
                    case 3:
                        this.RateValueQualifier = base.GetValue(element);
                        break;
                    case 4:
                        this.Name1 = base.GetValue(element);
                        break;
                    case 5:
                        this.Name2 = base.GetValue(element);
                        break;
                    case 6:
                        this.ReferenceIdentificationQualifier = base.GetValue(element);
                        break;
                    case 7:
                        this.ReferenceIdentification = base.GetValue(element);
                        break;
                    case 8:
                        this.CityName = base.GetValue(element);
                        break;
                    case 9:
                        this.CountyDesignator = base.GetValue(element);
                        break;
                    case 10:
                        this.StateOrProvinceCode = base.GetValue(element);
                        break;
                    case 11:
                        this.DateTimePeriodFormatQualifier = base.GetValue(element);
                        break;
                    case 12:
                        this.DateTimePeriod = base.GetValue(element);
                        break;
                    case 13:
                        this.DateTimeQualifier = base.GetValue(element);
                        break;
                    case 14:
                        this.DateTimePeriodFormatQualifier1 = base.GetValue(element);
                        break;
                    case 15:
                        this.DateTimePeriod1 = base.GetValue(element);
                        break;
                    case 16:
                        this.Description = base.GetValue(element);
                        break;
                    case 17:
                        this.ReferenceIdentification1 = base.GetValue(element);
                        break;
                }
            }
        }
    }
    
    
    /// <summary>
    /// CL segment with a single element, held in FreightClassCode.
    /// </summary>
    public class CL : DocumentSegment
    {
        
        public CL()
        {
            this.Name = "CL";
        }

        public string FreightClassCode { get; set; }

        /// <summary>
        /// Produces a two-entry list for this segment: the tag, then FreightClassCode, even when
        /// that property is null.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CL");
            w.Values.Add(this.FreightClassCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only position 0 is read and any further elements are ignored. An empty element list
        /// leaves FreightClassCode as it was.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.FreightClassCode = base.GetValue(element);
                        break;
                }
            }
        }
    }
    
    
    /// <summary>
    /// CL1 segment with four coded elements at positions 0 to 3, in the order declared below.
    /// </summary>
    public class CL1 : DocumentSegment
    {
        
        public CL1()
        {
            this.Name = "CL1";
        }

        public string AdmissionTypeCode { get; set; }

        public string AdmissionSourceCode { get; set; }

        public string PatientStatusCode { get; set; }

        /// <summary>
        /// Name kept as declared. It is loaded from position 3 and written as the last value.
        /// </summary>
        public string NursingHomeResidentialStatuCode { get; set; }

        /// <summary>
        /// Tag first, then the four codes in position order, giving five entries before buffering.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CL1");
            w.Values.Add(this.AdmissionTypeCode);
            w.Values.Add(this.AdmissionSourceCode);
            w.Values.Add(this.PatientStatusCode);
            w.Values.Add(this.NursingHomeResidentialStatuCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Same positional copy as the other segments: positions 0 to 3 fill the four properties,
        /// later positions are ignored, and missing ones leave properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.AdmissionTypeCode = base.GetValue(element);
                        break;
                    case 1:
                        this.AdmissionSourceCode = base.GetValue(element);
                        break;
                    case 2:
                        this.PatientStatusCode = base.GetValue(element);
                        break;
                    case 3:
                        this.NursingHomeResidentialStatuCode = base.GetValue(element);
                        break;
                }
            }
        }
    }
    
    
    /// <summary>
    /// CLD segment with five elements describing load, unit and packaging figures, all stored as
    /// strings.
    /// </summary>
    public class CLD : DocumentSegment
    {
        
        public CLD()
        {
            this.Name = "CLD";
        }

        /// <summary>
        /// Counts are not parsed, so a value like "010" is written back exactly as loaded.
        /// </summary>
        public string NumberOfLoads { get; set; }

        public string NumberOfUnitsShipped { get; set; }

        public string PackagingCode { get; set; }

        public string Size { get; set; }

        public string UnitOrBasisForMeasurementCode { get; set; }

        /// <summary>
        /// Emits six entries: the tag and the five properties in position order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CLD");
            w.Values.Add(this.NumberOfLoads);
            w.Values.Add(this.NumberOfUnitsShipped);
            w.Values.Add(this.PackagingCode);
            w.Values.Add(this.Size);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 4 map to the five properties. A short element list leaves the trailing
        /// properties as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.NumberOfLoads = base.GetValue(element);
                        break;
                    case 1:
                        this.NumberOfUnitsShipped = base.GetValue(element);
                        break;
                    case 2:
                        this.PackagingCode = base.GetValue(element);
                        break;
                    case 3:
                        this.Size = base.GetValue(element);
                        break;
                    case 4:
                        this.UnitOrBasisForMeasurementCode = base.GetValue(element);
                        break;
                }
            }
        }
    }
    
    
    /// <summary>
    /// CLI segment with six elements at positions 0 to 5.
    /// </summary>
    public class CLI : DocumentSegment
    {
        
        public CLI()
        {
            this.Name = "CLI";
        }

        public string EntityIdentifierCode { get; set; }

        public string BreakdownStructureDetailCode { get; set; }

        public string AssignedIdentification { get; set; }

        public string FreeformDescription { get; set; }

        public string RateOrValueTypeCode { get; set; }

        public string ContractTypeCode { get; set; }

        /// <summary>
        /// Tag, then six properties, so seven entries reach WriteToBuffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CLI");
            w.Values.Add(this.EntityIdentifierCode);
            w.Values.Add(this.BreakdownStructureDetailCode);
            w.Values.Add(this.AssignedIdentification);
            w.Values.Add(this.FreeformDescription);
            w.Values.Add(this.RateOrValueTypeCode);
            w.Values.Add(this.ContractTypeCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 5. Extra elements are skipped and missing ones leave earlier values
        /// in place.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.EntityIdentifierCode = base.GetValue(element);
                        break;
                    case 1:
                        this.BreakdownStructureDetailCode = base.GetValue(element);
                        break;
                    case 2:
                        this.AssignedIdentification = base.GetValue(element);
                        break;
                    case 3:
                        this.FreeformDescription = base.GetValue(element);
                        break;
                    case 4:
                        this.RateOrValueTypeCode = base.GetValue(element);
                        break;
                    case 5:
                        this.ContractTypeCode = base.GetValue(element);
                        break;
                }
            }
        }
    }
    
    
    /// <summary>
    /// CLM segment with twenty elements. Positions 4 and 10 are composites held in helper objects
    /// rather than strings.
    /// </summary>
    public class CLM : DocumentSegment
    {
        
        /// <summary>
        /// Both composite helpers are created up front because Load fills them in place through
        /// Init, and Write calls GetString on them without a null check. If either is set to null
        /// through its setter, Write throws NullReferenceException, and Load throws once the input
        /// reaches that position.
        /// </summary>
        public CLM()
        {
            this.Name = "CLM";

            this.HealthCareServiceLocation = new HealthCareServiceLocationInformation();

            this.RelatedCausesInformation = new RelatedCausesInformation();
        }

        public string ClaimSubmitterIdentifier { get; set; }

        /// <summary>
        /// Stored as raw text, with no decimal parsing or rounding here.
        /// </summary>
        public string MonetaryAmount { get; set; }

        public string ClaimFilingIndicatorCode { get; set; }

        public string NonInstitutionalClaimTypeCode { get; set; }

        /// <summary>
        /// Composite at position 4. Its three parts are joined with the composite separator at
        /// write time.
        /// </summary>
        public HealthCareServiceLocationInformation HealthCareServiceLocation { get; set; }

        /// <summary>
        /// The numbered YesNoConditionOrResponseCode properties are told apart only by position: 1
        /// at 5, 2 at 7, 3 at 12, 4 at 14 and 5 at 17.
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; }

        public string AssignmentOrPlanParticipationCode { get; set; }

        public string YesNoConditionOrResponseCode2 { get; set; }

        public string ReleaseOfInformationCode { get; set; }

        public string PatientSignatureSourceCode { get; set; }

        /// <summary>
        /// Composite at position 10, filled by Init and written through GetString, like
        /// HealthCareServiceLocation.
        /// </summary>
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
        /// Builds a twenty-one entry list: the tag, then twenty elements. Positions 4 and 10 are
        /// not simple properties; each helper collapses its parts into one string using the
        /// composite separator from the write arguments' delimiters. A composite therefore occupies
        /// exactly one slot, and later elements keep their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CLM");
            w.Values.Add(this.ClaimSubmitterIdentifier);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.ClaimFilingIndicatorCode);
            w.Values.Add(this.NonInstitutionalClaimTypeCode);
            // The separator comes from the delimiters of this write, so the same object can be
            // written with different delimiter sets.
            w.Values.Add(this.HealthCareServiceLocation.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.AssignmentOrPlanParticipationCode);
            w.Values.Add(this.YesNoConditionOrResponseCode2);
            w.Values.Add(this.ReleaseOfInformationCode);
            w.Values.Add(this.PatientSignatureSourceCode);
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
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Simple positions are copied through GetValue, while positions 4 and 10 are handed as
        /// whole elements to the helpers' Init, which splits their parts. Because Init updates the
        /// existing helper, parts missing from the input keep their earlier values. For example, an
        /// input with five elements sets the first four strings and the service location, leaving
        /// positions 5 through 19 and RelatedCausesInformation as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ClaimSubmitterIdentifier = base.GetValue(element);
                        break;
                    case 1:
                        this.MonetaryAmount = base.GetValue(element);
                        break;
                    case 2:
                        this.ClaimFilingIndicatorCode = base.GetValue(element);
                        break;
                    case 3:
                        this.NonInstitutionalClaimTypeCode = base.GetValue(element);
                        break;
                    case 4:
                        // Passes this segment so the helper reads its parts with the same GetValue
                        // used for simple elements.
                        this.HealthCareServiceLocation.Init(element, this);
                        break;
                    case 5:
                        this.YesNoConditionOrResponseCode1 = base.GetValue(element);
                        break;
                    case 6:
                        this.AssignmentOrPlanParticipationCode = base.GetValue(element);
                        break;
                    case 7:
                        this.YesNoConditionOrResponseCode2 = base.GetValue(element);
                        break;
                    case 8:
                        this.ReleaseOfInformationCode = base.GetValue(element);
                        break;
                    case 9:
                        this.PatientSignatureSourceCode = base.GetValue(element);
                        break;
                    case 10:
                        // Same delegation as position 4. The helper instance is reused, not
                        // replaced.
                        this.RelatedCausesInformation.Init(element, this);
                        break;
                    case 11:
                        this.SpecialProgramCode = base.GetValue(element);
                        break;
                    case 12:
                        this.YesNoConditionOrResponseCode3 = base.GetValue(element);
                        break;
                    case 13:
                        this.LevelOfServiceCode = base.GetValue(element);
                        break;
                    case 14:
                        this.YesNoConditionOrResponseCode4 = base.GetValue(element);
                        break;
                    case 15:
                        this.ProviderAgreementCode = base.GetValue(element);
                        break;
                    case 16:
                        this.ClaimStatusCode = base.GetValue(element);
                        break;
                    case 17:
                        this.YesNoConditionOrResponseCode5 = base.GetValue(element);
                        break;
                    case 18:
                        this.ClaimStatusReasonCode = base.GetValue(element);
                        break;
                    case 19:
                        this.DelayReasonCode = base.GetValue(element);
                        break;
                }
            }
        }
    }
    
    
    /// <summary>
    /// CLP segment with thirteen elements at positions 0 to 12.
    /// </summary>
    public class CLP : DocumentSegment
    {
        
        public CLP()
        {
            this.Name = "CLP";
        }

        public string ClaimSubmitterIdentifier { get; set; }

        public string ClaimStatusCode { get; set; }

        /// <summary>
        /// Three monetary amounts sit at positions 2, 3 and 4. The numeric suffix follows that
        /// order only.
        /// </summary>
        public string MonetaryAmount { get; set; }

        public string MonetaryAmount1 { get; set; }

        public string MonetaryAmount2 { get; set; }

        public string ClaimFilingIndicatorCode { get; set; }

        public string ReferenceIdentification { get; set; }

        public string FacilityCodeValue { get; set; }

        public string ClaimFrequencyTypeCode { get; set; }

        public string PatientStatusCode { get; set; }

        public string DiagnosisRelatedGroupDRGCode { get; set; }

        public string Quantity { get; set; }

        public string Percent { get; set; }

        /// <summary>
        /// Emits fourteen entries: the tag plus the thirteen properties in position order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CLP");
            w.Values.Add(this.ClaimSubmitterIdentifier);
            w.Values.Add(this.ClaimStatusCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.ClaimFilingIndicatorCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.FacilityCodeValue);
            w.Values.Add(this.ClaimFrequencyTypeCode);
            w.Values.Add(this.PatientStatusCode);
            w.Values.Add(this.DiagnosisRelatedGroupDRGCode);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.Percent);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 12 are mapped. A shorter list leaves trailing properties unchanged, and a
        /// longer one has its extra elements ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ClaimSubmitterIdentifier = base.GetValue(element);
                        break;
                    case 1:
                        this.ClaimStatusCode = base.GetValue(element);
                        break;
                    case 2:
                        this.MonetaryAmount = base.GetValue(element);
                        break;
                    case 3:
                        this.MonetaryAmount1 = base.GetValue(element);
                        break;
                    case 4:
                        this.MonetaryAmount2 = base.GetValue(element);
                        break;
                    case 5:
                        this.ClaimFilingIndicatorCode = base.GetValue(element);
                        break;
                    case 6:
                        this.ReferenceIdentification = base.GetValue(element);
                        break;
                    case 7:
                        this.FacilityCodeValue = base.GetValue(element);
                        break;
                    case 8:
                        this.ClaimFrequencyTypeCode = base.GetValue(element);
                        break;
                    case 9:
                        this.PatientStatusCode = base.GetValue(element);
                        break;
                    case 10:
                        this.DiagnosisRelatedGroupDRGCode = base.GetValue(element);
                        break;
                    case 11:
                        this.Quantity = base.GetValue(element);
                        break;
                    case 12:
                        this.Percent = base.GetValue(element);
                        break;
                }
            }
        }
    }
    
    
    /// <summary>
    /// CLR segment with four elements at positions 0 to 3.
    /// </summary>
    public class CLR : DocumentSegment
    {
        
        public CLR()
        {
            this.Name = "CLR";
        }

        public string IdentificationCodeQualifier { get; set; }

        public string IdentificationCode { get; set; }

        public string IndustryCode { get; set; }

        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Tag, then four values, five entries in all.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CLR");
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.IndustryCode);
            w.Values.Add(this.ReferenceIdentification);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Positional copy of positions 0 to 3; anything beyond is ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.IdentificationCodeQualifier = base.GetValue(element);
                        break;
                    case 1:
                        this.IdentificationCode = base.GetValue(element);
                        break;
                    case 2:
                        this.IndustryCode = base.GetValue(element);
                        break;
                    case 3:
                        this.ReferenceIdentification = base.GetValue(element);
                        break;
                }
            }
        }
    }
    
    
    /// <summary>
    /// CM segment with seventeen elements at positions 0 to 16.
    /// </summary>
    public class CM : DocumentSegment
    {
        
        public CM()
        {
            this.Name = "CM";
        }

        public string FlightVoyageNumber { get; set; }

        public string PortOrTerminalFunctionCode { get; set; }

        public string PortName { get; set; }

        public string Date { get; set; }

        public string BookingNumber { get; set; }

        public string StandardCarrierAlphaCode { get; set; }

        /// <summary>
        /// Second carrier code at position 6, directly after the first at position 5. Date1 at
        /// position 7 is likewise separate from Date at position 3.
        /// </summary>
        public string StandardCarrierAlphaCode1 { get; set; }

        public string Date1 { get; set; }

        public string VesselName { get; set; }

        public string PierNumber { get; set; }

        public string PierName { get; set; }

        public string TerminalName { get; set; }

        public string StateOrProvinceCode { get; set; }

        public string CountryCode { get; set; }

        public string ReferenceIdentification { get; set; }

        public string CorrectionIndicator { get; set; }

        public string TransportationMethodTypeCode { get; set; }

        /// <summary>
        /// Eighteen entries: the tag plus seventeen properties, in the order Load reads them.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CM");
            w.Values.Add(this.FlightVoyageNumber);
            w.Values.Add(this.PortOrTerminalFunctionCode);
            w.Values.Add(this.PortName);
            w.Values.Add(this.Date);
            w.Values.Add(this.BookingNumber);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.StandardCarrierAlphaCode1);
            w.Values.Add(this.Date1);
            w.Values.Add(this.VesselName);
            w.Values.Add(this.PierNumber);
            w.Values.Add(this.PierName);
            w.Values.Add(this.TerminalName);
            w.Values.Add(this.StateOrProvinceCode);
            w.Values.Add(this.CountryCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.CorrectionIndicator);
            w.Values.Add(this.TransportationMethodTypeCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Copies positions 0 to 16. Missing positions keep prior values, and positions from 17 on
        /// are dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.FlightVoyageNumber = base.GetValue(element);
                        break;
                    case 1:
                        this.PortOrTerminalFunctionCode = base.GetValue(element);
                        break;
                    case 2:
                        this.PortName = base.GetValue(element);
                        break;
                    case 3:
                        this.Date = base.GetValue(element);
                        break;
                    case 4:
                        this.BookingNumber = base.GetValue(element);
                        break;
                    case 5:
                        this.StandardCarrierAlphaCode = base.GetValue(element);
                        break;
                    case 6:
                        this.StandardCarrierAlphaCode1 = base.GetValue(element);
                        break;
                    case 7:
                        this.Date1 = base.GetValue(element);
                        break;
                    case 8:
                        this.VesselName = base.GetValue(element);
                        break;
                    case 9:
                        this.PierNumber = base.GetValue(element);
                        break;
                    case 10:
                        this.PierName = base.GetValue(element);
                        break;
                    case 11:
                        this.TerminalName = base.GetValue(element);
                        break;
                    case 12:
                        this.StateOrProvinceCode = base.GetValue(element);
                        break;
                    case 13:
                        this.CountryCode = base.GetValue(element);
                        break;
                    case 14:
                        this.ReferenceIdentification = base.GetValue(element);
                        break;
                    case 15:
                        this.CorrectionIndicator = base.GetValue(element);
                        break;
                    case 16:
                        this.TransportationMethodTypeCode = base.GetValue(element);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// CMA segment with eleven elements at positions 0 to 10.
    /// </summary>
    public class CMA : DocumentSegment
    {
        public CMA()
        {
            this.Name = "CMA";
        }

        public string TransactionTypeCode { get; set; }

        public string ReferenceIdentificationQualifier { get; set; }

        public string ReferenceIdentification { get; set; }

        public string Date { get; set; }

        public string Week { get; set; }

        public string MarketAreaCodeQualifier { get; set; }

        public string MarketAreaCodeIdentifier { get; set; }

        public string CurrencyCode { get; set; }

        public string MarketProfile { get; set; }

        public string ContractNumber { get; set; }

        public string TransactionSetPurposeCode { get; set; }

        /// <summary>
        /// Tag and eleven values, twelve entries in total.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CMA");
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Date);
            w.Values.Add(this.Week);
            w.Values.Add(this.MarketAreaCodeQualifier);
            w.Values.Add(this.MarketAreaCodeIdentifier);
            w.Values.Add(this.CurrencyCode);
            w.Values.Add(this.MarketProfile);
            w.Values.Add(this.ContractNumber);
            w.Values.Add(this.TransactionSetPurposeCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 10 in order. A partial input leaves the later properties as they
        /// were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.TransactionTypeCode = base.GetValue(element);
                        break;
                    case 1:
                        this.ReferenceIdentificationQualifier = base.GetValue(element);
                        break;
                    case 2:
                        this.ReferenceIdentification = base.GetValue(element);
                        break;
                    case 3:
                        this.Date = base.GetValue(element);
                        break;
                    case 4:
                        this.Week = base.GetValue(element);
                        break;
                    case 5:
                        this.MarketAreaCodeQualifier = base.GetValue(element);
                        break;
                    case 6:
                        this.MarketAreaCodeIdentifier = base.GetValue(element);
                        break;
                    case 7:
                        this.CurrencyCode = base.GetValue(element);
                        break;
                    case 8:
                        this.MarketProfile = base.GetValue(element);
                        break;
                    case 9:
                        this.ContractNumber = base.GetValue(element);
                        break;
                    case 10:
                        this.TransactionSetPurposeCode = base.GetValue(element);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// CN1 segment with six elements at positions 0 to 5, with the amount and percentages kept as
    /// text.
    /// </summary>
    public class CN1 : DocumentSegment
    {
        public CN1()
        {
            this.Name = "CN1";
        }

        public string ContractTypeCode { get; set; }

        public string MonetaryAmount { get; set; }

        public string Percent { get; set; }

        public string ReferenceIdentification { get; set; }

        public string TermsDiscountPercent { get; set; }

        public string VersionIdentifier { get; set; }

        /// <summary>
        /// Seven entries: the tag, then six values.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CN1");
            w.Values.Add(this.ContractTypeCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.Percent);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.TermsDiscountPercent);
            w.Values.Add(this.VersionIdentifier);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 5 map to the six properties. Extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ContractTypeCode = base.GetValue(element);
                        break;
                    case 1:
                        this.MonetaryAmount = base.GetValue(element);
                        break;
                    case 2:
                        this.Percent = base.GetValue(element);
                        break;
                    case 3:
                        this.ReferenceIdentification = base.GetValue(element);
                        break;
                    case 4:
                        this.TermsDiscountPercent = base.GetValue(element);
                        break;
                    case 5:
                        this.VersionIdentifier = base.GetValue(element);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// COB segment with three elements.
    /// </summary>
    public class COB : DocumentSegment
    {
        public COB()
        {
            this.Name = "COB";
        }

        public string PayerResponsibilitySequenceNumberCode { get; set; }

        public string ReferenceIdentification { get; set; }

        public string CoordinationOfBenefitsCode { get; set; }

        /// <summary>
        /// Four entries: the tag, then three values.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("COB");
            w.Values.Add(this.PayerResponsibilitySequenceNumberCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.CoordinationOfBenefitsCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 2. A two-element input leaves CoordinationOfBenefitsCode as it was.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.PayerResponsibilitySequenceNumberCode = base.GetValue(element);
                        break;
                    case 1:
                        this.ReferenceIdentification = base.GetValue(element);
                        break;
                    case 2:
                        this.CoordinationOfBenefitsCode = base.GetValue(element);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// COM segment with a qualifier and a number, in that order.
    /// </summary>
    public class COM : DocumentSegment
    {
        public COM()
        {
            this.Name = "COM";
        }

        public string CommunicationNumberQualifier { get; set; }

        public string CommunicationNumber { get; set; }

        /// <summary>
        /// Three entries: tag, qualifier, number. The qualifier has to stay first to match Load;
        /// swapping these Add calls would swap the two elements in the output.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("COM");
            w.Values.Add(this.CommunicationNumberQualifier);
            w.Values.Add(this.CommunicationNumber);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Position 0 is the qualifier and position 1 the number. Anything after is ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.CommunicationNumberQualifier = base.GetValue(element);
                        break;
                    case 1:
                        this.CommunicationNumber = base.GetValue(element);
                        break;
                }
            }
        }
    }
    
    
    /// <summary>
    /// Composite of four action codes. Unlike a segment it carries no tag. GetString returns a
    /// single joined string, which a segment adds as one value, as CLM does with its composites.
    /// </summary>
    public class ActionsIndicated : DocumentCompositeElement
    {
        
        public string PaperworkReportActionCode { get; set; }

        public string PaperworkReportActionCode1 { get; set; }

        public string PaperworkReportActionCode2 { get; set; }

        public string PaperworkReportActionCode3 { get; set; }

        /// <summary>
        /// Collects the four parts in fixed order, nulls included, and passes them with the
        /// separator to the base Write, whose string is returned. This order must match the part
        /// positions read in Init.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            List<string> values = new List<string>();
            values.Add(this.PaperworkReportActionCode);
            values.Add(this.PaperworkReportActionCode1);
            values.Add(this.PaperworkReportActionCode2);
            values.Add(this.PaperworkReportActionCode3);
            return base.Write(compElemSep, values);
        }
        
        /// <summary>
        /// Reads parts only when the element is flagged composite and has a part list. Otherwise
        /// nothing changes, so a plain element leaves all four codes as they were. Parts past
        /// position 3 are ignored. Values come from the owning segment's GetValue, keeping
        /// conversion the same as for simple elements.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if ((element.Composite && (element.Elements != null)))
            {
                for (int i = 0; (i < element.Elements.Count); i = (i + 1))
                {
                    LightWeightElement lightWeightElement = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            this.PaperworkReportActionCode = ds.GetValue(lightWeightElement);
                            break;
                        case 1:
                            this.PaperworkReportActionCode1 = ds.GetValue(lightWeightElement);
                            break;
                        case 2:
                            this.PaperworkReportActionCode2 = ds.GetValue(lightWeightElement);
                            break;
                        case 3:
                            this.PaperworkReportActionCode3 = ds.GetValue(lightWeightElement);
                            break;
                    }
                }
            }
        }
    }
    
    
    /// <summary>
    /// Composite used by CLM at position 4. Its three parts are, in order, facility code value,
    /// facility code qualifier and claim frequency type code.
    /// </summary>
    public class HealthCareServiceLocationInformation : DocumentCompositeElement
    {
        
        public string FacilityCodeValue { get; set; }

        public string FacilityCodeQualifier { get; set; }

        public string ClaimFrequencyTypeCode { get; set; }

        /// <summary>
        /// Joins the three parts with the given separator through the base Write. A null part still
        /// takes its slot in the list.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            List<string> values = new List<string>();
            values.Add(this.FacilityCodeValue);
            values.Add(this.FacilityCodeQualifier);
            values.Add(this.ClaimFrequencyTypeCode);
            return base.Write(compElemSep, values);
        }
        
        /// <summary>
        /// Same guarded positional read as the other composite: a non-composite element, or one
        /// with no part list, leaves all three values unchanged. A part list of two fills only the
        /// first two, and ClaimFrequencyTypeCode keeps its earlier value.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if ((element.Composite && (element.Elements != null)))
            {
                for (int i = 0; (i < element.Elements.Count); i = (i + 1))
                {
                    LightWeightElement lightWeightElement = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            this.FacilityCodeValue = ds.GetValue(lightWeightElement);
                            break;
                        case 1:
                            this.FacilityCodeQualifier = ds.GetValue(lightWeightElement);
                            break;
                        case 2:
                            this.ClaimFrequencyTypeCode = ds.GetValue(lightWeightElement);
                            break;
                    }
                }
            }
        }
    }
}
