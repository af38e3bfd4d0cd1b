/*
 * Joins two industry codes, an entity identifier code and a code list qualifier into one composite
 * string, passing them to base.Write in that order with the given separator; that order sets each
 * part's position.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class HealthCareClaimStatus : DocumentCompositeElement
    {
        public string IndustryCode1 { get; set; }
        public string IndustryCode2 { get; set; }
        public string EntityIdentifierCode { get; set; }
        public string CodeListQualifierCode { get; set; }

        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.IndustryCode1);
            items.Add(this.IndustryCode2);
            items.Add(this.EntityIdentifierCode);
            items.Add(this.CodeListQualifierCode);

            return base.Write(compElemSep, items);
        }
    }
}
