/*
 * Joins three qualifier and identification pairs into one composite string through base.Write with
 * the given separator.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class ReferenceIdentifier : DocumentCompositeElement
    {
        public string ReferenceIdentificationQualifier1 { get; set; }
        public string ReferenceIdentification1 { get; set; }
        public string ReferenceIdentificationQualifier2 { get; set; }
        public string ReferenceIdentification2 { get; set; }
        public string ReferenceIdentificationQualifier3 { get; set; }
        public string ReferenceIdentification3 { get; set; }

        /// <summary>
        /// Each qualifier is listed just before its identification, so pair n sits at positions
        /// 2(n-1) and 2(n-1)+1; pair 3, for example, is positions 4 and 5.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.ReferenceIdentificationQualifier1);
            items.Add(this.ReferenceIdentification1);
            items.Add(this.ReferenceIdentificationQualifier2);
            items.Add(this.ReferenceIdentification2);
            items.Add(this.ReferenceIdentificationQualifier3);
            items.Add(this.ReferenceIdentification3);

            return base.Write(compElemSep, items);
        }
    }
}
