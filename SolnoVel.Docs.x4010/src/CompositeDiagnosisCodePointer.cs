/*
 * Holds a composite of four diagnosis code pointer parts and converts it between a parsed element
 * and text. Init copies the parts by position, converting each one through the owning segment's
 * GetValue. GetString emits the four properties in the same order, joined through the inherited
 * Write with the given separator.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class CompositeDiagnosisCodePointer : DocumentCompositeElement
    {
        public string DiagnosisCodePointer { get; set; }
        public string DiagnosisCodePointer1 { get; set; }
        public string DiagnosisCodePointer2 { get; set; }
        public string DiagnosisCodePointer3 { get; set; }
        
        public override string GetString(char compElemSep)
        {
			List<string> eles = new List<string>();
			eles.Add(DiagnosisCodePointer);
			eles.Add(DiagnosisCodePointer1);
			eles.Add(DiagnosisCodePointer2);
			eles.Add(DiagnosisCodePointer3);
            return Write(compElemSep, eles);
        }
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
			// Non-composite elements, or ones without a part list, change nothing. Parts already
			// set stay as they were.
			if (element.Composite && element.Elements != null)
            {
				for (int i = 0;i<element.Elements.Count;i++)
                {
                    LightWeightElement lwe = element.Elements[i];
                    // Two parts set DiagnosisCodePointer and DiagnosisCodePointer1 only. A fifth
                    // part is ignored.
                    switch (i)
                    {
                        case 0:
                            this.DiagnosisCodePointer = ds.GetValue(lwe);
                            break;
                        case 1:
                            this.DiagnosisCodePointer1 = ds.GetValue(lwe);
                            break;
                        case 2:
                            this.DiagnosisCodePointer2 = ds.GetValue(lwe);
                            break;
                        case 3:
                            this.DiagnosisCodePointer3 = ds.GetValue(lwe);
                            break;
                    }
                }
            }
        }
    }
}
