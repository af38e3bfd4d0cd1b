/*
 * Joins a race or ethnicity code, a code list qualifier and an industry code into one composite
 * string, passed to base.Write in that order with the given separator.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class RaceOrEthnicityInformation : DocumentCompositeElement
    {
        public string RaceOrEthnicityCode { get; set; }
        public string CodeListQualifierCode { get; set; }
        public string IndustryCode { get; set; }
        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.RaceOrEthnicityCode);
            items.Add(this.CodeListQualifierCode);
            items.Add(this.IndustryCode);

            return base.Write(compElemSep, items);
        }

    }


}
