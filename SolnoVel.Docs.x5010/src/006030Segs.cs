/*
 * Each class maps one delimited segment, named by a short tag, between string properties and an
 * ordered list of element values. Write first calls the base Write. It then appends the tag and
 * every property to w.Values in a fixed order and hands the list to WriteToBuffer. Composite
 * properties are rendered through GetString, using the composite character from w.Delimiters. Load
 * walks a parsed LightWeightSegment by element index, so element i fills the property that Write
 * places at value position i + 1, just after the tag; the Write order and the Load indices
 * therefore have to change together.
 */
using System.Text;

namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// SV1 carries 21 elements, two of them composites: the procedure identifier at element 0 and
    /// the diagnosis code pointers at element 6. Write and Load must agree on these positions.
    /// </summary>
    public class SV1 : DocumentSegment
    {
        /// <summary>
        /// Both composite objects are created here because Write calls GetString on them and Load
        /// assigns into them, neither checking for null. Setting either property to null through
        /// its setter makes both methods throw.
        /// </summary>
        public SV1()
        {
            // Name holds the same text that Write adds as the first value, so renaming the segment
            // means changing both literals.
            Name = "SV1";
            CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
            CompositeDiagnosticCodePointer = new CompositeDiagnosticCodePointer();
        }

        /// <summary>
        /// Loaded from element 0 by its own Init, not by the inline index splitting used for the
        /// diagnosis pointers.
        /// </summary>
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }

        public string MonetaryAmount1 { get; set; }

        public string UnitOrBasisForMeasurementCode { get; set; }

        public string Quantity { get; set; }

        public string FacilityCodeValue { get; set; }

        public string ServiceTypeCode { get; set; }

        public CompositeDiagnosticCodePointer CompositeDiagnosticCodePointer { get; set; }

        public string MonetaryAmount2 { get; set; }

        public string YesNoConditionOrResponseCode1 { get; set; }

        public string MultipleProcedureCode { get; set; }

        public string YesNoConditionOrResponseCode2 { get; set; }

        public string YesNoConditionOrResponseCode3 { get; set; }

        public string ReviewCode { get; set; }

        public string NationalOrLocalAssignedReviewValue { get; set; }

        public string CopayStatusCode { get; set; }

        public string HealthCareProfessionalShortageAreaCode { get; set; }

        public string ReferenceIdentification { get; set; }

        public string PostalCode { get; set; }

        public string MonetaryAmount3 { get; set; }

        public string LevelOfCareCode { get; set; }

        public string ProviderAgreementCode { get; set; }

        /// <summary>
        /// Builds the tag followed by 21 entries in element order. Removing or reordering an Add
        /// shifts every later element by one and breaks the round trip with Load. base.Write runs
        /// before the tag is added and WriteToBuffer runs only after the last value, so the list is
        /// complete when it is handed over.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("SV1");
            // The composite is reduced to a single value here, so it occupies exactly one
            // position, element 0, in the list.
            w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Quantity);
            w.Values.Add(FacilityCodeValue);
            w.Values.Add(ServiceTypeCode);
            // The diagnosis pointers become a single value at element 6, the position Load splits
            // back into four parts.
            w.Values.Add(CompositeDiagnosticCodePointer.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(YesNoConditionOrResponseCode1);
            w.Values.Add(MultipleProcedureCode);
            w.Values.Add(YesNoConditionOrResponseCode2);
            w.Values.Add(YesNoConditionOrResponseCode3);
            w.Values.Add(ReviewCode);
            w.Values.Add(NationalOrLocalAssignedReviewValue);
            w.Values.Add(CopayStatusCode);
            w.Values.Add(HealthCareProfessionalShortageAreaCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(PostalCode);
            w.Values.Add(MonetaryAmount3);
            w.Values.Add(LevelOfCareCode);
            w.Values.Add(ProviderAgreementCode);

            // Called only after all 22 values, tag included, are in w.Values.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Properties are assigned only for indices the input actually has. For example, a segment
        /// with 3 elements sets the procedure identifier, MonetaryAmount1 and
        /// UnitOrBasisForMeasurementCode and leaves the other 18 untouched, so loading into a
        /// reused instance can keep earlier values. Indices past 20 match no case and are skipped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        // Init receives both the element and this segment, so the composite reads
                        // its parts itself.
                        CompositeMedicalProcedureIdentifier.Init(el, this);
                        break;
                    case 1:
                        MonetaryAmount1 = GetValue(el);
                        break;
                    case 2:
                        UnitOrBasisForMeasurementCode = GetValue(el);
                        break;
                    case 3:
                        Quantity = GetValue(el);
                        break;
                    case 4:
                        FacilityCodeValue = GetValue(el);
                        break;
                    case 5:
                        ServiceTypeCode = GetValue(el);
                        break;
                    case 6:
                        // The continue moves on to the next element of the outer for loop. A plain
                        // value, or a composite without sub-elements, at position 6 is dropped,
                        // and the pointer composite keeps its earlier contents.
                        if (!el.Composite || el.Elements == null) continue;
                        // Sub-element k fills DiagnosisCodePointer k + 1. A composite with three
                        // parts sets pointers 1 to 3 and leaves pointer 4 as it was; a fifth or
                        // later part matches no case and is ignored.
                        for (var k = 0; k < el.Elements.Count; k++)
                        {
                            var elSub = el.Elements[k];
                            switch (k)
                            {
                                case 0:
                                    CompositeDiagnosticCodePointer.DiagnosisCodePointer1 = GetValue(elSub);
                                    break;
                                case 1:
                                    CompositeDiagnosticCodePointer.DiagnosisCodePointer2 = GetValue(elSub);
                                    break;
                                case 2:
                                    CompositeDiagnosticCodePointer.DiagnosisCodePointer3 = GetValue(elSub);
                                    break;
                                case 3:
                                    CompositeDiagnosticCodePointer.DiagnosisCodePointer4 = GetValue(elSub);
                                    break;
                            }
                        }

                        break;
                    case 7:
                        MonetaryAmount2 = GetValue(el);
                        break;
                    case 8:
                        YesNoConditionOrResponseCode1 = GetValue(el);
                        break;
                    case 9:
                        MultipleProcedureCode = GetValue(el);
                        break;
                    case 10:
                        YesNoConditionOrResponseCode2 = GetValue(el);
                        break;
                    case 11:
                        YesNoConditionOrResponseCode3 = GetValue(el);
                        break;
                    case 12:
                        ReviewCode = GetValue(el);
                        break;
                    case 13:
                        NationalOrLocalAssignedReviewValue = GetValue(el);
                        break;
                    case 14:
                        CopayStatusCode = GetValue(el);
                        break;
                    case 15:
                        HealthCareProfessionalShortageAreaCode = GetValue(el);
                        break;
                    case 16:
                        ReferenceIdentification = GetValue(el);
                        break;
                    case 17:
                        PostalCode = GetValue(el);
                        break;
                    case 18:
                        MonetaryAmount3 = GetValue(el);
                        break;
                    case 19:
                        LevelOfCareCode = GetValue(el);
                        break;
                    case 20:
                        ProviderAgreementCode = GetValue(el);
                        break;
                }

            }
        }
    }
    
    /// <summary>
    /// PRV has six plain elements and no composites, so Load index i maps straight to the i-th
    /// property after the tag in Write.
    /// </summary>
    public class PRV : DocumentSegment
    {
        public PRV()
        {
            Name = "PRV";
        }

        public string ProviderCode { get; set; }

        public string ReferenceIdentificationQualifier { get; set; }

        public string ReferenceIdentification { get; set; }

        public string StateOrProvinceCode { get; set; }

        public string ProviderSpecialtyInformation { get; set; }

        public string ProviderOrganizationCode { get; set; }

        /// <summary>
        /// Appends the tag and the six properties in declaration order. This order is what Load's
        /// indices 0 to 5 assume.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("PRV");
            w.Values.Add(ProviderCode);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(ProviderSpecialtyInformation);
            w.Values.Add(ProviderOrganizationCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties unchanged, and any index above 5 is
        /// ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        ProviderCode = GetValue(el);
                        break;
                    case 1:
                        ReferenceIdentificationQualifier = GetValue(el);
                        break;
                    case 2:
                        ReferenceIdentification = GetValue(el);
                        break;
                    case 3:
                        StateOrProvinceCode = GetValue(el);
                        break;
                    case 4:
                        ProviderSpecialtyInformation = GetValue(el);
                        break;
                    case 5:
                        ProviderOrganizationCode = GetValue(el);
                        break;
                }
            }
        }
    }
    
    /// <summary>
    /// PLB has 14 elements: ReferenceIdentification and Date, then six pairs each made of an
    /// adjustment composite and a monetary amount. Adjustment n sits at element 2n and its amount
    /// at element 2n + 1, so adjustment 1 is element 2 and amount 6 is element 13.
    /// </summary>
    public class PLB : DocumentSegment
    {
        /// <summary>
        /// All six AdjustmentIdentifier objects are created up front because Write renders each one
        /// and Load assigns straight into their properties.
        /// </summary>
        public PLB()
        {
            Name = "PLB";
            AdjustmentIdentifier1 = new AdjustmentIdentifier();
            AdjustmentIdentifier2 = new AdjustmentIdentifier();
            AdjustmentIdentifier3 = new AdjustmentIdentifier();
            AdjustmentIdentifier4 = new AdjustmentIdentifier();
            AdjustmentIdentifier5 = new AdjustmentIdentifier();
            AdjustmentIdentifier6 = new AdjustmentIdentifier();
        }

        public string ReferenceIdentification { get; set; }

        public string Date { get; set; }

        public AdjustmentIdentifier AdjustmentIdentifier1 { get; set; }

        public string MonetaryAmount1 { get; set; }

        public AdjustmentIdentifier AdjustmentIdentifier2 { get; set; }

        public string MonetaryAmount2 { get; set; }

        public AdjustmentIdentifier AdjustmentIdentifier3 { get; set; }

        public string MonetaryAmount3 { get; set; }

        public AdjustmentIdentifier AdjustmentIdentifier4 { get; set; }

        public string MonetaryAmount4 { get; set; }

        public AdjustmentIdentifier AdjustmentIdentifier5 { get; set; }

        public string MonetaryAmount5 { get; set; }

        public AdjustmentIdentifier AdjustmentIdentifier6 { get; set; }

        public string MonetaryAmount6 { get; set; }

        /// <summary>
        /// The composite and amount pairs are interleaved here in the same order Load expects.
        /// Moving one Add breaks the pairing for every later element.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("PLB");

            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            // AdjustmentIdentifier1 becomes element 2, at value position 3 after the tag and the
            // two leading fields. MonetaryAmount1 follows it as element 3.
            w.Values.Add(AdjustmentIdentifier1.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(AdjustmentIdentifier2.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(AdjustmentIdentifier3.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount3);
            w.Values.Add(AdjustmentIdentifier4.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount4);
            w.Values.Add(AdjustmentIdentifier5.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount5);
            w.Values.Add(AdjustmentIdentifier6.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount6);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Even indices from 2 to 12 are composites and odd indices from 3 to 13 are amounts. Input
        /// shorter than 14 elements leaves the trailing pairs as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        ReferenceIdentification = GetValue(el);
                        break;

                    case 1:
                        Date = GetValue(el);
                        break;

                    case 2:
                        // A non-composite value in this slot is skipped entirely, leaving
                        // AdjustmentIdentifier1 unchanged.
                        if (!el.Composite || el.Elements == null) continue;
                        // Only sub-elements 0 and 1 are read, into AdjustmentReasonCode and
                        // ReferenceIdentification. Any further parts are ignored.
                        for (var k = 0; k < el.Elements.Count; k++)
                        {
                            var elSub = el.Elements[k];
                            switch (k)
                            {
                                case 0:
                                    AdjustmentIdentifier1.AdjustmentReasonCode = GetValue(elSub);
                                    break;
                                case 1:
                                    AdjustmentIdentifier1.ReferenceIdentification = GetValue(elSub);
                                    break;
                            }
                        }
                        break;

                    case 3:
                        MonetaryAmount1 = GetValue(el);
                        break;

                    case 4:
                        // Same handling as element 2, for the second adjustment at element 4.
                        if (!el.Composite || el.Elements == null) continue;
                        for (var k = 0; k < el.Elements.Count; k++)
                        {
                            var elSub = el.Elements[k];
                            switch (k)
                            {
                                case 0:
                                    AdjustmentIdentifier2.AdjustmentReasonCode = GetValue(elSub);
                                    break;
                                case 1:
                                    AdjustmentIdentifier2.ReferenceIdentification = GetValue(elSub);
                                    break;
                            }
                        }
                        break;

                    case 5:
                        MonetaryAmount2 = GetValue(el);
                        break;

                    case 6:
                        // Third adjustment, element 6 (2 × 3), read the same way as the first.
                        if (!el.Composite || el.Elements == null) continue;
                        for (var k = 0; k < el.Elements.Count; k++)
                        {
                            var elSub = el.Elements[k];
                            switch (k)
                            {
                                case 0:
                                    AdjustmentIdentifier3.AdjustmentReasonCode = GetValue(elSub);
                                    break;
                                case 1:
                                    AdjustmentIdentifier3.ReferenceIdentification = GetValue(elSub);
                                    break;
                            }
                        }
                        break;

                    case 7:
                        MonetaryAmount3 = GetValue(el);
                        break;

                    case 8:
                        // Fourth adjustment, element 8.
                        if (!el.Composite || el.Elements == null) continue;
                        for (var k = 0; k < el.Elements.Count; k++)
                        {
                            var elSub = el.Elements[k];
                            switch (k)
                            {
                                case 0:
                                    AdjustmentIdentifier4.AdjustmentReasonCode = GetValue(elSub);
                                    break;
                                case 1:
                                    AdjustmentIdentifier4.ReferenceIdentification = GetValue(elSub);
                                    break;
                            }
                        }
                        break;

                    case 9:
                        MonetaryAmount4 = GetValue(el);
                        break;

                    case 10:
                        // Fifth adjustment, element 10.
                        if (!el.Composite || el.Elements == null) continue;
                        for (var k = 0; k < el.Elements.Count; k++)
                        {
                            var elSub = el.Elements[k];
                            switch (k)
                            {
                                case 0:
                                    AdjustmentIdentifier5.AdjustmentReasonCode = GetValue(elSub);
                                    break;
                                case 1:
                                    AdjustmentIdentifier5.ReferenceIdentification = GetValue(elSub);
                                    break;
                            }
                        }
                        break;

                    case 11:
                        MonetaryAmount5 = GetValue(el);
                        break;

                    case 12:
                        // Sixth and last adjustment, element 12. Its amount at element 13 is the
                        // highest index Load reads.
                        if (!el.Composite || el.Elements == null) continue;
                        for (var k = 0; k < el.Elements.Count; k++)
                        {
                            var elSub = el.Elements[k];
                            switch (k)
                            {
                                case 0:
                                    AdjustmentIdentifier6.AdjustmentReasonCode = GetValue(elSub);
                                    break;
                                case 1:
                                    AdjustmentIdentifier6.ReferenceIdentification = GetValue(elSub);
                                    break;
                            }
                        }
                        break;

                    case 13:
                        MonetaryAmount6 = GetValue(el);
                        break;
                }
            }
        }
    }
    
    /// <summary>
    /// AAA has four plain elements, written and read in the same order.
    /// </summary>
    public class AAA : DocumentSegment
    {
        public AAA()
        {
            Name = "AAA";
        }

        public string YesNoConditionOrResponseCode { get; set; }

        public string AgencyQualifierCode { get; set; }

        public string RejectReasonCode { get; set; }

        public string FollowupActionCode { get; set; }

        /// <summary>
        /// The tag and the four codes, positions 1 to 4 in the value list.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("AAA");

            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(AgencyQualifierCode);
            w.Values.Add(RejectReasonCode);
            w.Values.Add(FollowupActionCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Inputs with more than four elements have the extra ones ignored. Shorter inputs leave
        /// the trailing codes unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        YesNoConditionOrResponseCode = GetValue(el);
                        break;
                    case 1:
                        AgencyQualifierCode = GetValue(el);
                        break;
                    case 2:
                        RejectReasonCode = GetValue(el);
                        break;
                    case 3:
                        FollowupActionCode = GetValue(el);
                        break;

                }
            }
        }
    }

    /// <summary>
    /// SVC has two procedure identifier composites, at elements 0 and 5, both loaded through Init.
    /// Five plain values sit around them.
    /// </summary>
    public class SVC : DocumentSegment
    {
        /// <summary>
        /// Both composites must exist before Write or Load runs, since neither method creates them.
        /// </summary>
        public SVC()
        {
            Name = "SVC";
            CompositeMedicalProcedureIdentifier1 = new CompositeMedicalProcedureIdentifier();
            CompositeMedicalProcedureIdentifier2 = new CompositeMedicalProcedureIdentifier();
        }

        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier1 { get; set; }

        public string MonetaryAmount1 { get; set; }

        public string MonetaryAmount2 { get; set; }

        public string ProductServiceID { get; set; }

        public string Quantity1 { get; set; }

        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier2 { get; set; }

        public string Quantity2 { get; set; }

        /// <summary>
        /// Seven values follow the tag. The second composite comes after Quantity1 and before
        /// Quantity2, matching Load indices 5 and 6.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("SVC");
            // The first identifier occupies element 0.
            w.Values.Add(CompositeMedicalProcedureIdentifier1.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(ProductServiceID);
            w.Values.Add(Quantity1);
            // The second identifier occupies element 5 and uses the same composite character as
            // the first.
            w.Values.Add(CompositeMedicalProcedureIdentifier2.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(Quantity2);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Unlike the inline splitting in other segments, both composites here delegate to Init.
        /// Each receives its own element and this segment.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        // Element 0 goes to the first identifier.
                        CompositeMedicalProcedureIdentifier1.Init(el, this);
                        break;
                    case 1:
                        MonetaryAmount1 = GetValue(el);
                        break;
                    case 2:
                        MonetaryAmount2 = GetValue(el);
                        break;
                    case 3:
                        ProductServiceID = GetValue(el);
                        break;
                    case 4:
                        Quantity1 = GetValue(el);
                        break;
                    case 5:
                        // Element 5 goes to the second identifier. An input of five or fewer
                        // elements never reaches this case, so the second identifier keeps its
                        // prior state.
                        CompositeMedicalProcedureIdentifier2.Init(el, this);
                        break;
                    case 6:
                        Quantity2 = GetValue(el);
                        break;                }
            }
        }
    }

    /// <summary>
    /// STC has twelve elements, three of them HealthCareClaimStatus composites: one at element 0,
    /// and two next to each other at elements 9 and 10 just before the free-form text.
    /// </summary>
    public class STC : DocumentSegment
    {
        /// <summary>
        /// The three status composites are created here for the same reason as in the other
        /// segments: Write renders them and Load fills them directly.
        /// </summary>
        public STC()
        {
            Name = "STC";
            HealthCareClaimStatus1 = new HealthCareClaimStatus();
            HealthCareClaimStatus2 = new HealthCareClaimStatus();
            HealthCareClaimStatus3 = new HealthCareClaimStatus();
        }

        public HealthCareClaimStatus HealthCareClaimStatus1 { get; set; }

        public string Date1 { get; set; }

        public string ActionCode { get; set; }

        public string MonetaryAmount1 { get; set; }

        public string MonetaryAmount2 { get; set; }

        public string Date2 { get; set; }

        public string PaymentMethodCode { get; set; }

        public string Date3 { get; set; }

        public string CheckNumber { get; set; }

        public HealthCareClaimStatus HealthCareClaimStatus2 { get; set; }

        public HealthCareClaimStatus HealthCareClaimStatus3 { get; set; }

        public string FreeFormMessageText { get; set; }

        /// <summary>
        /// The value order is the first status, then eight plain fields, then the two other
        /// statuses, then FreeFormMessageText. Load's indices 0 to 11 follow exactly this sequence.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("STC");
            // Rendered with the composite character, it becomes element 0.
            w.Values.Add(HealthCareClaimStatus1.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(Date1);
            w.Values.Add(ActionCode);
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(Date2);
            w.Values.Add(PaymentMethodCode);
            w.Values.Add(Date3);
            w.Values.Add(CheckNumber);
            // Elements 9 and 10 are the two remaining statuses, written back to back.
            w.Values.Add(HealthCareClaimStatus2.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(HealthCareClaimStatus3.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(FreeFormMessageText);
            
            WriteToBuffer(w);
        }

        /// <summary>
        /// Each status composite is split inline into four codes by sub-element index.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        // A non-composite value at element 0 is skipped, and the first status
                        // keeps its earlier codes.
                        if (!el.Composite || el.Elements == null) continue;
                        // Sub-elements 0 to 3 map to IndustryCode1, IndustryCode2,
                        // EntityIdentifierCode and CodeListQualifierCode. A composite with two
                        // parts fills only the two industry codes.
                        for (var k = 0; k < el.Elements.Count; k++)
                        {
                            var elSub = el.Elements[k];
                            switch (k)
                            {
                                case 0:
                                    HealthCareClaimStatus1.IndustryCode1 = GetValue(elSub);
                                    break;
                                case 1:
                                    HealthCareClaimStatus1.IndustryCode2 = GetValue(elSub);
                                    break;
                                case 2:
                                    HealthCareClaimStatus1.EntityIdentifierCode = GetValue(elSub);
                                    break;
                                case 3:
                                    HealthCareClaimStatus1.CodeListQualifierCode = GetValue(elSub);
                                    break;
                            }
                        }
                        break;
                    case 1:
                        Date1 = GetValue(el);
                        break;
                    case 2:
                        ActionCode = GetValue(el);
                        break;
                    case 3:
                        MonetaryAmount1 = GetValue(el);
                        break;
                    case 4:
                        MonetaryAmount2 = GetValue(el);
                        break;
                    case 5:
                        Date2 = GetValue(el);
                        break;
                    case 6:
                        PaymentMethodCode = GetValue(el);
                        break;
                    case 7:
                        Date3 = GetValue(el);
                        break;
                    case 8:
                        CheckNumber = GetValue(el);
                        break;
                    case 9:
                        // Element 9 fills the second status with the same four-part mapping.
                        if (!el.Composite || el.Elements == null) continue;
                        for (var k = 0; k < el.Elements.Count; k++)
                        {
                            var elSub = el.Elements[k];
                            switch (k)
                            {
                                case 0:
                                    HealthCareClaimStatus2.IndustryCode1 = GetValue(elSub);
                                    break;
                                case 1:
                                    HealthCareClaimStatus2.IndustryCode2 = GetValue(elSub);
                                    break;
                                case 2:
                                    HealthCareClaimStatus2.EntityIdentifierCode = GetValue(elSub);
                                    break;
                                case 3:
                                    HealthCareClaimStatus2.CodeListQualifierCode = GetValue(elSub);
                                    break;
                            }
                        }
                        break;
                    case 10:
                        // Element 10 fills the third status the same way. A non-composite value
                        // here is skipped, just as at element 0.
                        if (!el.Composite || el.Elements == null) continue;
                        for (var k = 0; k < el.Elements.Count; k++)
                        {
                            var elSub = el.Elements[k];
                            switch (k)
                            {
                                case 0:
                                    HealthCareClaimStatus3.IndustryCode1 = GetValue(elSub);
                                    break;
                                case 1:
                                    HealthCareClaimStatus3.IndustryCode2 = GetValue(elSub);
                                    break;
                                case 2:
                                    HealthCareClaimStatus3.EntityIdentifierCode = GetValue(elSub);
                                    break;
                                case 3:
                                    HealthCareClaimStatus3.CodeListQualifierCode = GetValue(elSub);
                                    break;
                            }
                        }
                        break;
                    case 11:
                        // Element 11 is the last index read; later elements are ignored.
                        FreeFormMessageText = GetValue(el);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// TOO has two plain codes followed by a tooth surface composite at element 2.
    /// </summary>
    public class TOO : DocumentSegment
    {
        public TOO()
        {
            Name = "TOO";
            // The surface composite is created here because Write calls GetString on it and Load
            // assigns into its fields.
            ToothSurface = new ToothSurface();
        }

        public string CodeListQualifierCode { get; set; }

        public string ToothCode { get; set; }

        public ToothSurface ToothSurface { get; set; }

        /// <summary>
        /// Three values follow the tag, the surface composite last.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("TOO");
            w.Values.Add(CodeListQualifierCode);
            w.Values.Add(ToothCode);
            w.Values.Add(ToothSurface.GetString(w.Delimiters.CompositeTerminatorCharacter));
            
            WriteToBuffer(w);
        }

        /// <summary>
        /// Only indices 0 to 2 are handled.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        CodeListQualifierCode = GetValue(el);
                        break;
                    case 1:
                        ToothCode = GetValue(el);
                        break;
                    case 2:
                        // An if guard is used here instead of continue. The effect is the same: a
                        // non-composite value at element 2 is dropped, and ToothSurface keeps its
                        // prior codes.
                        if (el.Composite && el.Elements != null)
                        {
                            // Up to five surface codes are read, sub-element k going to
                            // ToothSurfaceCode k + 1. A sixth part matches no case.
                            for (var k = 0; k < el.Elements.Count; k++)
                            {
                                var elSub = el.Elements[k];
                                switch (k)
                                {
                                    case 0:
                                        ToothSurface.ToothSurfaceCode1 = GetValue(elSub);
                                        break;
                                    case 1:
                                        ToothSurface.ToothSurfaceCode2 = GetValue(elSub);
                                        break;
                                    case 2:
                                        ToothSurface.ToothSurfaceCode3 = GetValue(elSub);
                                        break;
                                    case 3:
                                        ToothSurface.ToothSurfaceCode4 = GetValue(elSub);
                                        break;
                                    case 4:
                                        ToothSurface.ToothSurfaceCode5 = GetValue(elSub);
                                        break;

                                }
                            }
                        }
                        break;
                }
            }
        }
    }

    /// <summary>
    /// DN2 has six plain elements, mapped one to one in declaration order.
    /// </summary>
    public class DN2 : DocumentSegment
    {
        public DN2()
        {
            Name = "DN2";
        }

        public string ToothNumber { get; set; }

        public string ToothStatusCode { get; set; }

        public string Quantity { get; set; }

        public string DateTimePeriodFormatQualifier { get; set; }

        public string DateTimePeriod { get; set; }

        public string CodeListQualifierCode { get; set; }

        /// <summary>
        /// The tag is followed by the six properties. Load index i corresponds to position i + 1
        /// here.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DN2");
            w.Values.Add(ToothNumber);
            w.Values.Add(ToothStatusCode);
            w.Values.Add(Quantity);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(CodeListQualifierCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Indices beyond 5 are ignored, and missing trailing elements leave properties as they
        /// were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        ToothNumber = GetValue(el);
                        break;
                    case 1:
                        ToothStatusCode = GetValue(el);
                        break;
                    case 2:
                        Quantity = GetValue(el);
                        break;
                    case 3:
                        DateTimePeriodFormatQualifier = GetValue(el);
                        break;
                    case 4:
                        DateTimePeriod = GetValue(el);
                        break;
                    case 5:
                        CodeListQualifierCode = GetValue(el);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// TRN has four plain elements: the trace type, two reference identifications, and the
    /// originating identifier between them.
    /// </summary>
    public class TRN : DocumentSegment
    {
        public TRN()
        {
            Name = "TRN";
        }

        public string TraceTypeCode { get; set; }

        public string ReferenceIdentification1 { get; set; }

        public string OriginatingCompanyIdentifier { get; set; }

        public string ReferenceIdentification2 { get; set; }

        /// <summary>
        /// ReferenceIdentification1 is written before OriginatingCompanyIdentifier and
        /// ReferenceIdentification2 after it, matching Load indices 1, 2 and 3.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("TRN");
            w.Values.Add(TraceTypeCode);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(OriginatingCompanyIdentifier);
            w.Values.Add(ReferenceIdentification2);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Shorter input leaves the later properties unchanged, and extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TraceTypeCode = GetValue(el);
                        break;
                    case 1:
                        ReferenceIdentification1 = GetValue(el);
                        break;
                    case 2:
                        OriginatingCompanyIdentifier = GetValue(el);
                        break;
                    case 3:
                        ReferenceIdentification2 = GetValue(el);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// AK2 has three plain elements in declaration order.
    /// </summary>
    public class AK2 : DocumentSegment
    {
        public AK2()
        {
            Name = "AK2";
        }

        public string TransactionSetIdentifierCode { get; set; }

        public string TransactionSetControlNumber { get; set; }

        public string ImplementationConventionReference { get; set; }

        /// <summary>
        /// The tag is followed by the three values in the order Load reads them back.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("AK2");
            w.Values.Add(TransactionSetIdentifierCode);
            w.Values.Add(TransactionSetControlNumber);
            w.Values.Add(ImplementationConventionReference);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Only indices 0 to 2 are mapped; anything further is skipped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TransactionSetIdentifierCode = GetValue(el);
                        break;
                    case 1:
                        TransactionSetControlNumber = GetValue(el);
                        break;
                    case 2:
                        ImplementationConventionReference = GetValue(el);
                        break;
                }
            }
        }
    }
}
