/*
 * Maps an EQ segment whose second and fifth data elements are composites. The constructor creates
 * both composite objects so that Write can format them and Load can fill their sub-fields without
 * first assigning new ones. Write adds the id, then each simple value as a string and each
 * composite as the single string returned by its GetString call, given the composite delimiter
 * from w. Load walks the elements by index and, at the two composite positions, walks the nested
 * elements by a second index.
 */
using System;
using System.Text;


namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class EQ : DocumentSegment
    {
        public EQ()
        {
            Name = "EQ";
            // Write dereferences both composites unconditionally, so these properties must stay
            // non-null; assigning null to either makes Write throw a NullReferenceException.
            CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
            CompositeDiagnosticCodePointer = new CompositeDiagnosticCodePointer();
        }


        /// <summary>
        /// Service Type Code.
        /// </summary>
        public String ServiceTypeCode { get; set; }
        /// <summary>
        /// Filled in place by Load case 1 from up to eight sub-elements.
        /// </summary>
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }
        /// <summary>
        /// Coverage Level Code.
        /// </summary>
        public String CoverageLevelCode { get; set; }
        /// <summary>
        /// Insurance Type Code.
        /// </summary>
        public String InsuranceTypeCode { get; set; }
        /// <summary>
        /// Filled in place by Load case 4 from up to four sub-elements.
        /// </summary>
        public CompositeDiagnosticCodePointer CompositeDiagnosticCodePointer { get; set; }

        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("EQ");
            w.Values.Add(this.ServiceTypeCode);
            // The composite becomes one value in the second slot after the id, formatted with the
            // delimiter that w carries.
            w.Values.Add(this.CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.CoverageLevelCode);
            w.Values.Add(this.InsuranceTypeCode);
            // The diagnosis pointers are formatted the same way and occupy the last slot, the
            // sixth value counting the id.
            w.Values.Add(this.CompositeDiagnosticCodePointer.GetString(w.Delimiters.CompositeTerminatorCharacter));

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.ServiceTypeCode = this.GetValue(se);
                        break;
                    case 1:
                        // The element is used only when it is marked composite and has
                        // sub-elements. A plain, non-composite value in this position is skipped,
                        // so the composite's sub-fields keep whatever they held before.
                        if (se.Composite && se.Elements != null)
                        {
                            // c indexes the sub-elements: 0 is the qualifier, 1 to 5 are the first
                            // ID and four modifiers, 6 is Description and 7 is the second ID. Any
                            // sub-element past index 7 is ignored.
                            Int32 c = 0;
                            foreach (LightWeightElement cc in se.Elements)
                            {
                                switch (c)
                                {
                                    case 0:
                                        this.CompositeMedicalProcedureIdentifier.ProductServiceIDQualifier = this.GetValue(cc);
                                        break;
                                    case 1:
                                        this.CompositeMedicalProcedureIdentifier.ProductServiceID1 = this.GetValue(cc);
                                        break;
                                    case 2:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier1 = this.GetValue(cc);
                                        break;
                                    case 3:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier2 = this.GetValue(cc);
                                        break;
                                    case 4:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier3 = this.GetValue(cc);
                                        break;
                                    case 5:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier4 = this.GetValue(cc);
                                        break;
                                    case 6:
                                        // Description sits at sub-position 6, ahead of
                                        // ProductServiceID2 at 7, so the two IDs are not adjacent.
                                        this.CompositeMedicalProcedureIdentifier.Description = this.GetValue(cc);
                                        break;
                                    case 7:
                                        this.CompositeMedicalProcedureIdentifier.ProductServiceID2 = this.GetValue(cc);
                                        break;
                                }
                                c++;
                            }
                        }
                        break;
                    case 2:
                        this.CoverageLevelCode = this.GetValue(se);
                        break;
                    case 3:
                        this.InsuranceTypeCode = this.GetValue(se);
                        break;
                    case 4:
                        // The same composite check applies here. For a composite with three parts,
                        // pointers 1 to 3 are set and DiagnosisCodePointer4 keeps its prior value.
                        if (se.Composite && se.Elements != null)
                        {
                            // x numbers the pointer sub-elements from 0 to 3, and any further
                            // sub-elements are ignored.
                            Int32 x = 0;
                            foreach (LightWeightElement cc in se.Elements)
                            {
                                switch (x)
                                {
                                    case 0:
                                        this.CompositeDiagnosticCodePointer.DiagnosisCodePointer1 = this.GetValue(cc);
                                        break;
                                    case 1:
                                        this.CompositeDiagnosticCodePointer.DiagnosisCodePointer2 = this.GetValue(cc);
                                        break;
                                    case 2:
                                        this.CompositeDiagnosticCodePointer.DiagnosisCodePointer3 = this.GetValue(cc);
                                        break;
                                    case 3:
                                        this.CompositeDiagnosticCodePointer.DiagnosisCodePointer4 = this.GetValue(cc);
                                        break;
                                }
                                x++;
                            }
                        }
                        break;
                }
                i++;
            }
        }
    }
}
