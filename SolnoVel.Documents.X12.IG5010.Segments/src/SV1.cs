/*
 * Maps the SV1 professional service segment, whose 21 elements mix plain strings with two
 * composite elements held in CompositeMedicalProcedureIdentifier and
 * CompositeDiagnosticCodePointer objects. Load walks segment.Elements by index. At positions 0 and
 * 6 it steps into the element's own component list and fills the matching composite's properties;
 * everywhere else it assigns a string property. Write emits the literal "SV1", turns each
 * composite back into one value with GetString, and adds the plain properties around them in the
 * same positional order.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// Professional Service
    /// </summary>
    public class SV1 : DocumentSegment
    {
        /// <summary>
        /// class constructor
        /// </summary>
        public SV1()
        {
            // Both composites are created here so that Load can set their components and Write can
            // call GetString on them without a null check. Assigning null to either property later
            // would make Write throw a NullReferenceException.
            Name = "SV1";
            CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
            CompositeDiagnosticCodePointer = new CompositeDiagnosticCodePointer();
        }
        /// <summary>
        /// Procedure code
        /// </summary>
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }
        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount1 { get; set; }
        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }
        /// <summary>
        /// Quantity
        /// </summary>
        public string Quantity { get; set; }
        /// <summary>
        /// Facility Code Value
        /// </summary>
        public string FacilityCodeValue { get; set; }
        /// <summary>
        /// Service Type Code
        /// </summary>
        public string ServiceTypeCode { get; set; }
        /// <summary>
        /// Diagnosis Code Pointer
        /// </summary>
        public CompositeDiagnosticCodePointer CompositeDiagnosticCodePointer { get; set; }
        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount2 { get; set; }
        /// <summary>
        /// Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; }
        /// <summary>
        /// Multiple Procedure Code
        /// </summary>
        public string MultipleProcedureCode { get; set; }
        /// <summary>
        /// Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode2 { get; set; }
        /// <summary>
        /// Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode3 { get; set; }
        /// <summary>
        /// Review Code
        /// </summary>
        public string ReviewCode { get; set; }
        /// <summary>
        /// National or Local Assigned Review Value
        /// </summary>
        public string NationalOrLocalAssignedReviewValue { get; set; }
        /// <summary>
        /// Copay Status Code
        /// </summary>
        public string CopayStatusCode { get; set; }
        /// <summary>
        /// Health Care Professional Shortage Area Code
        /// </summary>
        public string HealthCareProfessionalShortageAreaCode { get; set; }
        /// <summary>
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// Postal Code
        /// </summary>
        public string PostalCode { get; set; }
        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount3 { get; set; }
        /// <summary>
        /// Level of Care Code
        /// </summary>
        public string LevelOfCareCode { get; set; }
        /// <summary>
        /// Provider Agreement Code
        /// </summary>
        public string ProviderAgreementCode { get; set; }
        /// <summary>
        /// Produces 22 values: "SV1" plus positions 0 to 20. Each property is added even when
        /// empty, so ProviderAgreementCode is always the last value.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // base.Write runs before any value is added, and WriteToBuffer runs after the last
            // one.
            base.Write(w);
            w.Values.Add("SV1");
            // GetString, given w.Delimiters.CompositeTerminatorCharacter, reduces the whole
            // procedure composite to a single string, so it fills one value slot at position 0.
            w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Quantity);
            w.Values.Add(FacilityCodeValue);
            w.Values.Add(ServiceTypeCode);
            // The second composite sits at position 6, matching case 6 in Load.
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
            WriteToBuffer(w);
        }
        /// <summary>
        /// Only positions 0 and 6 are treated as composites. Every other index is read with
        /// GetValue on the element itself, and indexes above 20 are ignored. Nothing is reset
        /// first, so components and properties missing from the segment keep their earlier values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var le = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        // The composite branch needs both the Composite flag and a non-null
                        // component list. An element at position 0 that fails either test is
                        // dropped rather than read as a plain value, and the procedure identifier
                        // is left as it was.
                        if (le.Composite && le.Elements != null)
                            for (int j = 0; j < le.Elements.Count; j++)
                            {
                                var g = le.Elements[j];
                                switch (j)
                                {
                                    // Components map by their own index j: 0 is the qualifier, 1
                                    // the first ID, 2 to 5 the four modifiers, 6 the description
                                    // and 7 the second ID. For a composite of three components,
                                    // only the qualifier, ProductServiceID1 and ProcedureModifier1
                                    // are set.
                                    case 0: 
                                        CompositeMedicalProcedureIdentifier.ProductServiceIDQualifier = GetValue(g);
                                        break;
                                    case 1:
                                        CompositeMedicalProcedureIdentifier.ProductServiceID1 = GetValue(g);
                                        break;
                                    case 2:
                                        CompositeMedicalProcedureIdentifier.ProcedureModifier1 = GetValue(g);
                                        break;
                                    case 3:
                                        CompositeMedicalProcedureIdentifier.ProcedureModifier2 = GetValue(g);
                                        break;
                                    case 4:
                                        CompositeMedicalProcedureIdentifier.ProcedureModifier3 = GetValue(g);
                                        break;
                                    case 5:
                                        CompositeMedicalProcedureIdentifier.ProcedureModifier4 = GetValue(g);
                                        break;
                                    case 6:
                                        CompositeMedicalProcedureIdentifier.Description = GetValue(g);
                                        break;
                                    // Index 7, the eighth component, is the last one mapped; any
                                    // later component is ignored.
                                    case 7:
                                        CompositeMedicalProcedureIdentifier.ProductServiceID2 = GetValue(g);
                                        break;
                                }
                            }
                        break;
                    // Index 1 is the first plain element after the composite, and it is read
                    // directly.
                    case 1:
                        MonetaryAmount1 = GetValue(le);
                        break;
                    case 2:
                        UnitOrBasisForMeasurementCode = GetValue(le);
                        break;
                    case 3:
                        Quantity = GetValue(le);
                        break;
                    case 4:
                        FacilityCodeValue = GetValue(le);
                        break;
                    case 5:
                        ServiceTypeCode = GetValue(le);
                        break;
                    // The same rule as position 0 applies: only a composite element with a
                    // component list fills the diagnosis pointers; otherwise the element is
                    // dropped.
                    case 6:
                        if (le.Composite && le.Elements != null)
                            for (int j = 0; j < le.Elements.Count; j++)
                            {
                                var g = le.Elements[j];
                                switch (j)
                                {
                                    // Component j fills DiagnosisCodePointer j+1. A composite with
                                    // two components sets pointers 1 and 2 and leaves 3 and 4
                                    // unchanged, and components from index 4 on are ignored.
                                    case 0:
                                        CompositeDiagnosticCodePointer.DiagnosisCodePointer1 = GetValue(g);
                                        break;
                                    case 1:
                                        CompositeDiagnosticCodePointer.DiagnosisCodePointer2 = GetValue(g);
                                        break;
                                    case 2:
                                        CompositeDiagnosticCodePointer.DiagnosisCodePointer3 = GetValue(g);
                                        break;
                                    case 3:
                                        CompositeDiagnosticCodePointer.DiagnosisCodePointer4 = GetValue(g);
                                        break;
                                }
                            }
                        break;
                    case 7:
                        MonetaryAmount2 = GetValue(le);
                        break;
                    // Positions 8, 10 and 11 each hold a yes/no code, stored in
                    // YesNoConditionOrResponseCode1, 2 and 3; only their position sets them apart.
                    case 8:
                        YesNoConditionOrResponseCode1 = GetValue(le);
                        break;
                    case 9:
                        MultipleProcedureCode = GetValue(le);
                        break;
                    case 10:
                        YesNoConditionOrResponseCode2 = GetValue(le);
                        break;
                    case 11:
                        YesNoConditionOrResponseCode3 = GetValue(le);
                        break;
                    case 12:
                        ReviewCode = GetValue(le);
                        break;
                    case 13:
                        NationalOrLocalAssignedReviewValue = GetValue(le);
                        break;
                    case 14:
                        CopayStatusCode = GetValue(le);
                        break;
                    case 15:
                        HealthCareProfessionalShortageAreaCode = GetValue(le);
                        break;
                    case 16:
                        ReferenceIdentification = GetValue(le);
                        break;
                    case 17:
                        PostalCode = GetValue(le);
                        break;
                    // Position 18 is the third monetary amount; positions 1 and 7 hold the first
                    // two.
                    case 18:
                        MonetaryAmount3 = GetValue(le);
                        break;
                    case 19:
                        LevelOfCareCode = GetValue(le);
                        break;
                    // Index 20 is the last element read.
                    case 20:
                        ProviderAgreementCode = GetValue(le);
                        break;
                }
            }
        }
    }
}
