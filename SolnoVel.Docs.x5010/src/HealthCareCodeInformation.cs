/*
 * Builds a nine-part health care code composite: a code list qualifier and industry code, a
 * date/time format qualifier with its value, an amount, a quantity, a version identifier, a second
 * industry code and a yes/no code. GetString passes them to base.Write in that order with the
 * given separator.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class HealthCareCodeInformation : DocumentCompositeElement
    {
        public string CodeListQualifierCode { get; set; }
        public string IndustryCode1 { get; set; }
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }
        public string MonetaryAmount { get; set; }
        public string Quantity { get; set; }
        public string VersionIdentifier { get; set; }
        public string IndustryCode2 { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// All nine parts are always listed, nulls included, so a later part keeps its list
        /// position even when earlier ones are unset.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.CodeListQualifierCode);
            items.Add(this.IndustryCode1);
            items.Add(this.DateTimePeriodFormatQualifier);
            items.Add(this.DateTimePeriod);
            items.Add(this.MonetaryAmount);
            items.Add(this.Quantity);
            items.Add(this.VersionIdentifier);
            items.Add(this.IndustryCode2);
            items.Add(this.YesNoConditionOrResponseCode);



            return base.Write(compElemSep, items);
        }

    }
}
