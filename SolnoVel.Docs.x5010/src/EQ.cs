/*
 * Converts an EQ segment between typed properties and positional element values. Load reads a
 * parsed LightWeightSegment by element index into the properties. Write adds the segment tag and
 * then the same five values, in the same order, to w.Values before calling WriteToBuffer. Keeping
 * the Write order and the Load indices aligned is what puts each loaded value back in its original
 * position when the segment is written.
 */
using System;
using System.Text;

namespace SolnoVel.Docs.x5010
{
    public class EQ : DocumentSegment
    {
        public EQ()
        {
            Name = "EQ";
            
    
            // Both composites are created here because Load assigns into them and Write calls
            // GetString on them; setting either property to null would make those calls throw.
            CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
            
    
            CompositeDiagnosticCodePointer = new CompositeDiagnosticCodePointer();
            
        }		
		
		#region Properties
        ///<summary>
        ///EQ01 - Service Type Code - O,  - ID - 1 / 2 - ///Code identifying the type of health service ///
        ///</summary>
        public string ServiceTypeCode { get; set; } 
		
        ///<summary>
        ///Composite Medical Procedure Identifier (C003) - O
        /// Usage: O Max Use:1 Repeat: 1 
        ///</summary>
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }

        ///<summary>
        ///EQ03 - Coverage Level Code - O,  - ID - 3 / 3 - ///Code identifying the policy coverage for specific services ///
        ///</summary>
        public string CoverageLevelCode { get; set; } 
		///<summary>
        ///EQ04 - Insurance Type Code - O,  - ID - 3 / 3 - ///Code identifying the type of insurance policy ///
        ///</summary>
        public string InsuranceTypeCode { get; set; } 
		
        ///<summary>
        ///Composite Diagnosis Code Pointer (C022) - O
        /// Usage: O Max Use:1 Repeat: 1 
        ///Data Element Summary
        ///</summary>
        public CompositeDiagnosticCodePointer CompositeDiagnosticCodePointer { get; set; }

        #endregion

        #region Write
        /// <summary>
        /// base.Write runs before any value is added, and WriteToBuffer runs only after all of
        /// them; each composite becomes a single value joined with the writer's composite
        /// separator.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            w.Values.Add("EQ");

            w.Values.Add(ServiceTypeCode);

            w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));

            w.Values.Add(CoverageLevelCode);

            w.Values.Add(InsuranceTypeCode);

            w.Values.Add(CompositeDiagnosticCodePointer.GetString(w.Delimiters.CompositeTerminatorCharacter));

            WriteToBuffer(w);
        }
        #endregion

        #region Load
        /// <summary>
        /// Element index i fills the property for EQ0(i+1), so index 3 sets InsuranceTypeCode.
        /// Elements past index 4 are not read, and a shorter segment leaves the remaining
        /// properties as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        ServiceTypeCode = GetValue(element);
                        break;
                    case 1:
                        // This composite is parsed by its own Init, with this segment passed in,
                        // while the pointer composite at index 4 is unpacked inline below.
                        CompositeMedicalProcedureIdentifier.Init(element, this);
                        break;
                    case 2:
                        CoverageLevelCode = GetValue(element);
                        break;
                    case 3:
                        InsuranceTypeCode = GetValue(element);
                        break;
                    case 4:
                        // A non-composite or null-list element is skipped and leaves all four
                        // pointers unchanged; subelements past the fourth are ignored.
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
