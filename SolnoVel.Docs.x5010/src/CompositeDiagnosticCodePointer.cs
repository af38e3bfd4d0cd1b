/*
 * Joins four diagnosis code pointers into one composite string, handing them to base.Write with
 * the given separator in order 1 to 4. Unset pointers are still passed as null entries, so the
 * list always has four items.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class CompositeDiagnosticCodePointer : DocumentCompositeElement
    {
        public string DiagnosisCodePointer1 { get; set; }
        public string DiagnosisCodePointer2 { get; set; }
        public string DiagnosisCodePointer3 { get; set; }
        public string DiagnosisCodePointer4 { get; set; }

        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.DiagnosisCodePointer1);
            items.Add(this.DiagnosisCodePointer2);
            items.Add(this.DiagnosisCodePointer3);
            items.Add(this.DiagnosisCodePointer4);

            return base.Write(compElemSep, items);
        }
    }

}
