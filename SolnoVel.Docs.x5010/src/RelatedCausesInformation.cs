/*
 * Joins three related-causes codes, a state or province code and a country code into one composite
 * string. GetString passes the five values to base.Write in that order with the given separator,
 * so the location codes always follow the three cause codes.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class RelatedCausesInformation : DocumentCompositeElement
    {
        public string RelatedCausesCode1 { get; set; }
        public string RelatedCausesCode2 { get; set; }
        public string RelatedCausesCode3 { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string CountryCode { get; set; }


        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.RelatedCausesCode1);
            items.Add(this.RelatedCausesCode2);
            items.Add(this.RelatedCausesCode3);
            items.Add(this.StateOrProvinceCode);
            items.Add(this.CountryCode);

            return base.Write(compElemSep, items);
        }
    }


}
