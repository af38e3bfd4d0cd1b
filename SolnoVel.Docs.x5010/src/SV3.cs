using System.Text;

namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// Models one SV3 segment with three composites at element indices 0, 3 and 10; Write and Load
    /// must keep them in those same slots.
    /// </summary>
    public class SV3 : DocumentSegment
    {
        public SV3()
        {
            Name = "SV3";
            
    
            // All three composites are built here so Write never calls GetString on a null.
            CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
            
    
            OralCavityDesign = new OralCavityDesign();
            
    
            CompositeDiagnosticCodePointer = new CompositeDiagnosticCodePointer();
            
        }		
		
		#region Properties
        ///<summary>
        ///Composite Medical Procedure Identifier (C003) - O
        /// Usage: O Max Use:1 Repeat: 1 
        ///</summary>
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }

        ///<summary>
        ///SV302 - Monetary Amount - M,  - R - 1 / 18 - ///Monetary amount ///
        ///</summary>
        public string MonetaryAmount { get; set; } 
		///<summary>
        ///SV303 - Facility Code Value - O,  - AN - 1 / 30
        ///Code specifying the place of service ///
        ///</summary>
        public string FacilityCodeValue { get; set; } 

        
        ///<summary>
        ///Oral Cavity Designation (C23)
        ///Data Element Summary
        ///</summary>
        public OralCavityDesign OralCavityDesign { get; set; }
        ///<summary>
        ///SV305 - Prosthesis, Crown, or Inlay Code - O,  - ID - 1 / 1
        ///Code indicating whether the procedure was for a prosthetic device, crown, or ///inlay ///
        ///</summary>
        public string ProsthesisCrownOrInlayCode { get; set; } 
		///<summary>
        ///SV306 - Quantity - O,  - R - 1 / 15 - ///Numeric value of quantity ///
        ///</summary>
        public string Quantity { get; set; } 
		///<summary>
        ///SV307 - Description - O,  - AN - 1 / 80 - ///A free-form description to clarify the related data elements and their content ///
        ///</summary>
        public string Description { get; set; } 
		///<summary>
        ///SV308 - Copay Status Code - O,  - ID - 1 / 2
        ///Code which indicates the type of copayment status for the service ///
        ///</summary>
        public string CopayStatusCode { get; set; } 
		///<summary>
        ///SV309 - Provider Agreement Code - M,  - ID - 1 / 1
        ///Code defining provider service contract information ///
        ///</summary>
        public string ProviderAgreementCode { get; set; } 
		///<summary>
        ///SV310 - Yes/No Condition or Response Code - M,  - ID - 1 / 1
        ///Code indicating a Yes or No condition or response ///
        ///</summary>
        public string YesNoConditionOrResponseCode { get; set; } 
		
        ///<summary>
        ///Composite Diagnosis Code Pointer (C022)
        ///Data Element Summary
        ///</summary>
        public CompositeDiagnosticCodePointer CompositeDiagnosticCodePointer { get; set; }

        #endregion

        #region Write
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag comes first; each composite is flattened into one element so the element
            // positions stay fixed.
            w.Values.Add("SV3");

            w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));

            w.Values.Add(MonetaryAmount);

            w.Values.Add(FacilityCodeValue);

            // Up to five designation codes are joined here into one element at position 4.
            w.Values.Add(OralCavityDesign.GetString(w.Delimiters.CompositeTerminatorCharacter));

            w.Values.Add(ProsthesisCrownOrInlayCode);

            w.Values.Add(Quantity);

            w.Values.Add(Description);

            w.Values.Add(CopayStatusCode);

            w.Values.Add(ProviderAgreementCode);

            w.Values.Add(YesNoConditionOrResponseCode);

            // The diagnosis pointer composite is the last element, so nothing is written after it.
            w.Values.Add(CompositeDiagnosticCodePointer.GetString(w.Delimiters.CompositeTerminatorCharacter));

            WriteToBuffer(w);
        }
        #endregion

        #region Load
        /// <summary>
        /// Index 0 is the procedure composite itself rather than a simple value; elements beyond
        /// index 10 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        // The composite parses the raw element itself, with this segment passed as
                        // context.
                        CompositeMedicalProcedureIdentifier.Init(element, this);
                        break;
                    case 1:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 2:
                        FacilityCodeValue = GetValue(element);
                        break;
                    case 3:
                        // If this position holds a plain value, it is skipped and the designation
                        // codes keep their earlier values.
                        if (element.Composite && element.Elements != null)
                        {
                            // Subelements are assigned in order to codes 1 to 5; any beyond the
                            // fifth are dropped.
                            for (int j = 0; j < element.Elements.Count; j++)
                            {
                                var subelement = element.Elements[j];
                                switch (j)
                                {
                                    case 0:
                                        OralCavityDesign.OralCavityDesignCode1 = GetValue(subelement);
                                        break;
                                    case 1:
                                        OralCavityDesign.OralCavityDesignCode2 = GetValue(subelement);
                                        break;
                                    case 2:
                                        OralCavityDesign.OralCavityDesignCode3 = GetValue(subelement);
                                        break;
                                    case 3:
                                        OralCavityDesign.OralCavityDesignCode4 = GetValue(subelement);
                                        break;
                                    case 4:
                                        OralCavityDesign.OralCavityDesignCode5 = GetValue(subelement);
                                        break;
                                }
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
                        // Pointers beyond the fourth are dropped; a plain value in this position
                        // is ignored.
                        if (element.Composite && element.Elements != null)
                        {
                            for (int j = 0; j < element.Elements.Count; j++)
                            {
                                var subelement = element.Elements[j];
                                switch (j)
                                {
                                    case 0:
                                        CompositeDiagnosticCodePointer.DiagnosisCodePointer1 = GetValue(subelement);
                                        break;
                                    case 1:
                                        CompositeDiagnosticCodePointer.DiagnosisCodePointer2 = GetValue(subelement);
                                        break;
                                    case 2:
                                        CompositeDiagnosticCodePointer.DiagnosisCodePointer3 = GetValue(subelement);
                                        break;
                                    case 3:
                                        CompositeDiagnosticCodePointer.DiagnosisCodePointer4 = GetValue(subelement);
                                        break;
                                }
                            }
                        }
                        break;
                }
            }

            
        }
        #endregion

    }
}
