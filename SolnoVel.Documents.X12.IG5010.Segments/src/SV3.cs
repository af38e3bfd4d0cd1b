/*
 * Maps one SV3 segment between a flat list of text values and typed properties, three of which are
 * composite objects with numbered components. Write appends the tag and eleven element values to
 * w.Values in a fixed order, then hands them to WriteToBuffer. Load reads a parsed
 * LightWeightSegment back by element position and descends into sub-elements at positions 0, 3 and
 * 10. Each property's Load position equals its place in Write's list minus one, because Write puts
 * the tag first. The composite objects made in the constructor are shared state: Load fills them
 * in place and Write renders them.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    #region SV3
    /// <summary>
    /// Dental Service
    /// </summary>
    public class SV3 : DocumentSegment
    {
        /// <summary>
        /// Sets the segment name and creates the three composites up front. Load assigns their
        /// components directly and Write calls GetString on them, so none of them may be null by
        /// the time either method runs.
        /// </summary>
        public SV3()
        {
            Name = "SV3";
            
            // Load position 0 fills up to eight components of this object. It stays empty if the
            // incoming element is not marked composite.
            this.CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
            this.OralCavityDesign = new OralCavityDesign();
            this.CompositeDiagnosticCodePointer = new CompositeDiagnosticCodePointer();
        }
        #region Public Properties
        
        /// <summary>
        /// Composite Medical Procedure Identifier
        /// </summary>        
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }
        
        /// <summary>
        /// Kept as raw text, like every other scalar element here. Nothing is parsed or
        /// range-checked, so a value such as "125.00" goes out exactly as it was read or set.
        /// </summary>
        public string MonetaryAmount { get; set; }
        
        public string FacilityCodeValue { get; set; }
        
        public OralCavityDesign OralCavityDesign { get; set; }
        
        public string ProsthesisCrownOrInlayCode { get; set; }
        
        public string Quantity { get; set; }
        
        public string Description { get; set; }
        
        public string CopayStatusCode { get; set; }
        
        public string ProviderAgreementCode { get; set; }
        
        public string YesNoConditionOrResponseCode { get; set; }
        
        /// <summary>
        /// Composite Diagnostic Code Pointer
        /// </summary>        
        public CompositeDiagnosticCodePointer CompositeDiagnosticCodePointer { get; set; }
        #endregion
        /// <summary>
        /// Writes this document segment to a buffer based on given input, returning any excess into a list.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Runs before the tag is added, so anything the base step does with w happens ahead of
            // this segment's values.
            base.Write(w);
            
            // The tag goes first, shifting every element one place to the right of its Load index.
            // MonetaryAmount is Load element 1 but the third entry added here.
            w.Values.Add("SV3");
            // The composite gets the write-time composite separator from w.Delimiters. Its text is
            // built with the delimiter of the current write rather than with this segment's own
            // Delimiters.
            w.Values.Add(this.CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            
            w.Values.Add(MonetaryAmount);
            
            w.Values.Add(FacilityCodeValue);
            
            // Load element 3, the fifth value added. The order of these Add calls must keep
            // matching the case numbers in Load, or values would round-trip into the wrong
            // properties.
            w.Values.Add(this.OralCavityDesign.GetString(w.Delimiters.CompositeTerminatorCharacter));
            
            w.Values.Add(ProsthesisCrownOrInlayCode);
            
            w.Values.Add(Quantity);
            
            w.Values.Add(Description);
            
            w.Values.Add(CopayStatusCode);
            
            w.Values.Add(ProviderAgreementCode);
            
            w.Values.Add(YesNoConditionOrResponseCode);
            
            // Load element 10 and the last value added, so this segment produces twelve entries in
            // w.Values including the tag.
            w.Values.Add(this.CompositeDiagnosticCodePointer.GetString(w.Delimiters.CompositeTerminatorCharacter));
            
            // Only called after all values are in w.Values, so it sees the complete segment.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Assigns the light weight segment to this object if the names match, and recursively assigns the
        /// sub document segments their values as well.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Assign the value(s);
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                // Elements are read by position only. Positions past 10 fall through the switch
                // unhandled, and positions the segment lacks leave their properties with earlier
                // values (null on a fresh object). For example, a six-element segment fills
                // positions 0 to 5 and leaves Description through the diagnostic pointers as they
                // were.
                var element = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        // A plain value at a composite position is skipped, not stored anywhere,
                        // and the composite keeps whatever components it had before.
                        if (!element.Composite || element.Elements == null)
                            break;
                        
                        for (var z = 0; z < element.Elements.Count; z++)
                        {
                            var element_compositeMedicalProcedureIdentifier = element.Elements[z];
                            
                            // Sub-elements map by position as well. A composite with three
                            // components fills ProductServiceIDQualifier, ProductServiceID1 and
                            // ProcedureModifier1, while modifiers 2–4, Description and
                            // ProductServiceID2 keep their prior values; components past index 7
                            // are ignored.
                            switch(z)
                            {
                                case 0:
                                    CompositeMedicalProcedureIdentifier.ProductServiceIDQualifier = GetValue(element_compositeMedicalProcedureIdentifier);
                                    break;
                                case 1:
                                    CompositeMedicalProcedureIdentifier.ProductServiceID1 = GetValue(element_compositeMedicalProcedureIdentifier);
                                    break;
                                case 2:
                                    CompositeMedicalProcedureIdentifier.ProcedureModifier1 = GetValue(element_compositeMedicalProcedureIdentifier);
                                    break;
                                case 3:
                                    CompositeMedicalProcedureIdentifier.ProcedureModifier2 = GetValue(element_compositeMedicalProcedureIdentifier);
                                    break;
                                case 4:
                                    CompositeMedicalProcedureIdentifier.ProcedureModifier3 = GetValue(element_compositeMedicalProcedureIdentifier);
                                    break;
                                case 5:
                                    CompositeMedicalProcedureIdentifier.ProcedureModifier4 = GetValue(element_compositeMedicalProcedureIdentifier);
                                    break;
                                case 6:
                                    CompositeMedicalProcedureIdentifier.Description = GetValue(element_compositeMedicalProcedureIdentifier);
                                    break;
                                case 7:
                                    CompositeMedicalProcedureIdentifier.ProductServiceID2 = GetValue(element_compositeMedicalProcedureIdentifier);
                                    break;
                            }
                        }
                        break;
                    case 1:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 2:
                        FacilityCodeValue = GetValue(element);
                        break;
                    case 3:
                        // Same guard as position 0: a non-composite element here leaves
                        // OralCavityDesign unchanged.
                        if (!element.Composite || element.Elements == null)
                            break;
                        
                        for (var z = 0; z < element.Elements.Count; z++)
                        {
                            var element_oralCavityDesign = element.Elements[z];
                            
                            // Only indexes 0 to 4 are mapped, so a sixth design code in the input
                            // is dropped.
                            switch(z)
                            {
                                case 0:
                                    OralCavityDesign.OralCavityDesignCode1 = GetValue(element_oralCavityDesign);
                                    break;
                                case 1:
                                    OralCavityDesign.OralCavityDesignCode2 = GetValue(element_oralCavityDesign);
                                    break;
                                case 2:
                                    OralCavityDesign.OralCavityDesignCode3 = GetValue(element_oralCavityDesign);
                                    break;
                                case 3:
                                    OralCavityDesign.OralCavityDesignCode4 = GetValue(element_oralCavityDesign);
                                    break;
                                case 4:
                                    OralCavityDesign.OralCavityDesignCode5 = GetValue(element_oralCavityDesign);
                                    break;
                            }
                        }
                        break;
                    case 4:
                        ProsthesisCrownOrInlayCode = GetValue(element);
                        break;
                    case 5:
                        Quantity = GetValue(element);
                        break;
                    case 6:
                        Description = GetValue(element);
                        break;
                    case 7:
                        CopayStatusCode = GetValue(element);
                        break;
                    case 8:
                        ProviderAgreementCode = GetValue(element);
                        break;
                    case 9:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 10:
                        // Same guard for the diagnostic pointer composite, which takes at most
                        // four components; any further component is ignored.
                        if (!element.Composite || element.Elements == null)
                            break;
                        
                        for (var z = 0; z < element.Elements.Count; z++)
                        {
                            var element_compositeDiagnosticCodePointer = element.Elements[z];
                            
                            switch(z)
                            {
                                case 0:
                                    CompositeDiagnosticCodePointer.DiagnosisCodePointer1 = GetValue(element_compositeDiagnosticCodePointer);
                                    break;
                                case 1:
                                    CompositeDiagnosticCodePointer.DiagnosisCodePointer2 = GetValue(element_compositeDiagnosticCodePointer);
                                    break;
                                case 2:
                                    CompositeDiagnosticCodePointer.DiagnosisCodePointer3 = GetValue(element_compositeDiagnosticCodePointer);
                                    break;
                                case 3:
                                    CompositeDiagnosticCodePointer.DiagnosisCodePointer4 = GetValue(element_compositeDiagnosticCodePointer);
                                    break;
                            }
                        }
                        break;
                }
            }
        }
    }
    #endregion
}
