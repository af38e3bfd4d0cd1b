/*
 * Joins a facility code value, a facility code qualifier and a claim frequency type code into one
 * composite string, passing them to base.Write in that order with the given separator.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class HealthCareServiceLocation : DocumentCompositeElement
    {
        public string FacilityCodeValue { get; set; }
        public string FacilityCodeQualifier { get; set; }
        public string ClaimFrequencyTypeCode { get; set; }

        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.FacilityCodeValue);
            items.Add(this.FacilityCodeQualifier);
            items.Add(this.ClaimFrequencyTypeCode);

            return base.Write(compElemSep, items);
        }
    }


}
