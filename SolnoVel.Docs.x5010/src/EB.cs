using System;
using System.Text;

namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// Models one EB segment: twelve simple elements followed by two composites at indices 12 and
    /// 13; both Write and Load depend on that order.
    /// </summary>
    public class EB : DocumentSegment
    {
        public EB()
        {
            Name = "EB";
            
    
            // Both composites are created here so Write can call GetString on them even when they
            // were never loaded.
            CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
            
    
            CompositeDiagnosticCodePointer = new CompositeDiagnosticCodePointer();
            
        }		
		
		#region Properties
        ///<summary>
        ///EB01 - Eligibility or Benefit Information - M,  - ID - 1 / 1
        ///Code identifying a specific category of eligibility, coverage or benefit ///information ///
        ///</summary>
        public string EligibilityOrBenefitInformationCode { get; set; } 
		
        ///<summary>
        ///EB02 - Coverage Level Code - M,  - ID - 3 / 3 - ///Code identifying the policy coverage for specific services ///
        ///</summary>
        public string CoverageLevelCode { get; set; } 
		
        ///<summary>
        ///EB03 - Service Type Code - M,  - ID - 1 / 2 - ///Code identifying the type of health service ///
        ///</summary>
        public string ServiceTypeCode { get; set; } 
		
        ///<summary>
        ///EB04 - Insurance Type Code - O,  - ID - 3 / 3 - ///Code identifying the type of insurance policy ///
        ///</summary>
        public string InsuranceTypeCode { get; set; } 
		
        ///<summary>
        ///EB05 - Plan Coverage Description - O,  - AN - 1 / 80
        ///A free-form description to clarify the related data elements and their content ///
        ///</summary>
        public string PlanCoverageDescription { get; set; } 
		
        ///<summary>
        ///EB06 - Time Period Qualifier - O,  - ID - 1 / 2 - ///Code identifying the time period being reported upon ///
        ///</summary>
        public string TimePeriodQualifier { get; set; } 
		
        ///<summary>
        ///EB07 - Monetary Amount - O,  - R - 1 / 18 - ///Monetary amount ///
        ///</summary>
        public string MonetaryAmount { get; set; } 
		
        ///<summary>
        ///EB08 - Percent - O,  - R - 1 / 6 - ///Percentage expressed as a percent ///
        ///</summary>
        public string Percentage { get; set; } 
		
        ///<summary>
        ///EB09 - Quantity Qualifier - O,  - ID - 2 / 2
        ///Code specifying the type of limitation certification ///
        ///</summary>
        public string QuantityQualifier { get; set; } 
		
        ///<summary>
        ///EB10 - Quantity - O,  - R - 1 / 15 - ///Numeric value of quantity ///
        ///</summary>
        public string Quantity { get; set; } 
		
        ///<summary>
        ///EB11 - Yes/No Condition or Response Code - O,  - ID - 1 / 1
        ///Code indicating a Yes or No condition or response ///
        ///</summary>
        public string YesNoConditionOrResponseCode1 { get; set; } 
		
        ///<summary>
        ///EB12 - Yes/No Condition or Response Code - O,  - ID - 1 / 1
        ///Code indicating a Yes or No condition or response ///
        ///</summary>
        public string YesNoConditionOrResponseCode2 { get; set; } 
		
        ///<summary>
        ///Composite Medical Procedure Identifier (C003) - O
        /// Usage: O Max Use:1 Repeat: 1 
        ///</summary>
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }

        ///<summary>
        ///Composite Diagnosis Code Pointer (C022) - O
        /// Usage: O Max Use:1 Repeat: 1 
        ///Data Element Summary
        ///</summary>
        public CompositeDiagnosticCodePointer CompositeDiagnosticCodePointer { get; set; }

        #endregion

        #region Write
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag goes first; with fourteen positional values after it, one missing or extra
            // Add shifts every later element.
            w.Values.Add("EB");

            w.Values.Add(EligibilityOrBenefitInformationCode);

            w.Values.Add(CoverageLevelCode);

            w.Values.Add(ServiceTypeCode);

            w.Values.Add(InsuranceTypeCode);

            w.Values.Add(PlanCoverageDescription);

            w.Values.Add(TimePeriodQualifier);

            w.Values.Add(MonetaryAmount);

            w.Values.Add(Percentage);

            w.Values.Add(QuantityQualifier);

            w.Values.Add(Quantity);

            // The two yes/no codes are told apart only by their position, 11 versus 12.
            w.Values.Add(YesNoConditionOrResponseCode1);

            w.Values.Add(YesNoConditionOrResponseCode2);

            // The procedure composite is written as one element right after the second yes/no
            // code.
            w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));

            w.Values.Add(CompositeDiagnosticCodePointer.GetString(w.Delimiters.CompositeTerminatorCharacter));

            WriteToBuffer(w);
        }
        #endregion

        #region Load
        /// <summary>
        /// Elements beyond index 13 are ignored and missing ones leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        EligibilityOrBenefitInformationCode = GetValue(element);
                        break;
                    case 1:
                        CoverageLevelCode = GetValue(element);
                        break;
                    case 2:
                        ServiceTypeCode = GetValue(element);
                        break;
                    case 3:
                        InsuranceTypeCode = GetValue(element);
                        break;
                    case 4:
                        PlanCoverageDescription = GetValue(element);
                        break;
                    case 5:
                        TimePeriodQualifier = GetValue(element);
                        break;
                    case 6:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 7:
                        Percentage = GetValue(element);
                        break;
                    case 8:
                        QuantityQualifier = GetValue(element);
                        break;
                    case 9:
                        Quantity = GetValue(element);
                        break;
                    case 10:
                        YesNoConditionOrResponseCode1 = GetValue(element);
                        break;
                    case 11:
                        YesNoConditionOrResponseCode2 = GetValue(element);
                        break;
                    case 12:
                        // This composite parses itself, while the diagnosis pointers below are
                        // filled inline.
                        CompositeMedicalProcedureIdentifier.Init(element, this);
                        break;
                    case 13:
                        // A non-composite value here is skipped; pointers beyond the fourth are
                        // dropped.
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
