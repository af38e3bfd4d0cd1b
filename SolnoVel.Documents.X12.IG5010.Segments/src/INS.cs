using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// INS segment with sixteen string properties written in fixed element order.
    /// </summary>
    public class INS : DocumentSegment
    {

        public INS()
        {
            Name = "INS";
        }

        /// <summary>
        /// Yes/No Condition or Response Code.
        /// </summary>
        public String YesNoConditionOrResponseCode1 { get; set; }
        /// <summary>
        /// Individual Relationship Code.
        /// </summary>
        public String IndividualRelationshipCode { get; set; }
        /// <summary>
        /// Maintenance Type Code.
        /// </summary>
        public String MaintenanceTypeCode { get; set; }
        /// <summary>
        /// Maintenance Reason Code.
        /// </summary>
        public String MaintenanceReasonCode { get; set; }
        /// <summary>
        /// Benefit Status Code.
        /// </summary>
        public String BenefitStatusCode { get; set; }
        /// <summary>
        /// Consolidated Omnibus Budget Reconciliation Act Qualifying Event Code.
        /// </summary>
        public String ConsolidatedOmnibusBudgetReconciliationAct { get; set; }
        /// <summary>
        /// Employment Status Code.
        /// </summary>
        public String EmploymentStatusCode { get; set; }
        /// <summary>
        /// Student Status Code.
        /// </summary>
        public String StudentStatusCode { get; set; }
        /// <summary>
        /// Yes/No Condition or Response Code.
        /// </summary>
        public String YesNoConditionOrResponseCode2 { get; set; }
        /// <summary>
        /// Date Time Period Format Qualifier.
        /// </summary>
        public String DateTimePeriodFormatQualifier { get; set; }
        /// <summary>
        /// Date Time Period.
        /// </summary>
        public String DateTimePeriod { get; set; }
        /// <summary>
        /// Confidentiality Code.
        /// </summary>
        public String ConfidentialityCode { get; set; }
        /// <summary>
        /// City Name.
        /// </summary>
        public String CityName { get; set; }
        /// <summary>
        /// State or Province Code.
        /// </summary>
        public String StateOrProvinceCode { get; set; }
        /// <summary>
        /// Country Code.
        /// </summary>
        public String CountryCode { get; set; }
        /// <summary>
        /// Employer's Identification Number.
        /// </summary>
        public String Number { get; set; }
        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base write happens before the values are added.
            base.Write(w);

            // The id comes first, then the sixteen properties in declaration order, with INS06 (no
            // property) left empty. Each Add fills the next element slot, so inserting or removing
            // a line shifts every later element.
            w.Values.Add("INS");
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.IndividualRelationshipCode);
            w.Values.Add(this.MaintenanceTypeCode);
            w.Values.Add(this.MaintenanceReasonCode);
            w.Values.Add(this.BenefitStatusCode);
            w.Values.Add(string.Empty);
            // This property is written as the seventh element.
            w.Values.Add(this.ConsolidatedOmnibusBudgetReconciliationAct);
            w.Values.Add(this.EmploymentStatusCode);
            w.Values.Add(this.StudentStatusCode);
            w.Values.Add(this.YesNoConditionOrResponseCode2);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.ConfidentialityCode);
            w.Values.Add(this.CityName);
            w.Values.Add(this.StateOrProvinceCode);
            w.Values.Add(this.CountryCode);
            // The employer identification value is written last, as the seventeenth element.
            w.Values.Add(this.Number);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // The element index starts at zero and advances once per parsed element, whether or
            // not a case matches it.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    // Positions 0 through 4 map to the first five properties in order.
                    case 0:
                        this.YesNoConditionOrResponseCode1 = this.GetValue(se);
                        break;
                    case 1:
                        this.IndividualRelationshipCode = this.GetValue(se);
                        break;
                    case 2:
                        this.MaintenanceTypeCode = this.GetValue(se);
                        break;
                    case 3:
                        this.MaintenanceReasonCode = this.GetValue(se);
                        break;
                    case 4:
                        this.BenefitStatusCode = this.GetValue(se);
                        break;
                    case 6:
                        this.ConsolidatedOmnibusBudgetReconciliationAct = this.GetValue(se);
                        break;
                    case 7:
                        this.EmploymentStatusCode = this.GetValue(se);
                        break;
                    case 8:
                        this.StudentStatusCode = this.GetValue(se);
                        break;
                    case 9:
                        this.YesNoConditionOrResponseCode2 = this.GetValue(se);
                        break;
                    case 10:
                        this.DateTimePeriodFormatQualifier = this.GetValue(se);
                        break;
                    case 11:
                        this.DateTimePeriod = this.GetValue(se);
                        break;
                    case 12:
                        this.ConfidentialityCode = this.GetValue(se);
                        break;
                    case 13:
                        this.CityName = this.GetValue(se);
                        break;
                    case 14:
                        this.StateOrProvinceCode = this.GetValue(se);
                        break;
                    case 15:
                        this.CountryCode = this.GetValue(se);
                        break;
                    case 16:
                        this.Number = this.GetValue(se);
                        break;

                }
                // Elements after position 16 are ignored. Properties whose positions are absent
                // keep their previous values.
                i++;
            }
        }
    }
}
