/*
 * Keeps a PRD segment as eleven string properties. Load reads the parsed elements by index into
 * those properties through base.GetValue. Write adds the tag and the same properties in the same
 * index order to w.Values between base.Write and base.WriteToBuffer. Four quantities and two
 * yes/no codes are told apart only by position, so keeping the two orders in step is what keeps
 * them from being mixed up.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PRD SEGMENT
    /// </summary>
    public class PRD : DocumentSegment
    {
        /// <summary>
        /// PRD CONSTRUCTOR
        /// </summary>
        public PRD()
        {
            // The Name set here and the "PRD" literal in Write must stay the same.
            this.Name = "PRD";
        }
        /// <summary>
        /// LoanPaymentTypeCode
        /// </summary>
        public string LoanPaymentTypeCode { get; set; }
        /// <summary>
        /// Quantity
        /// </summary>
        public string Quantity { get; set; }
        /// <summary>
        /// RateValueQualifier
        /// </summary>
        public string RateValueQualifier { get; set; }
        /// <summary>
        /// LoanRateTypeCode
        /// </summary>
        public string LoanRateTypeCode { get; set; }
        /// <summary>
        /// Percent
        /// </summary>
        public string Percent { get; set; }
        /// <summary>
        /// Quantity1
        /// </summary>
        public string Quantity1 { get; set; }
        /// <summary>
        /// Quantity2
        /// </summary>
        public string Quantity2 { get; set; }
        /// <summary>
        /// YesNoConditionOrResponseCode
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }
        /// <summary>
        /// YesNoConditionOrResponseCode1
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; }
        /// <summary>
        /// Quantity3
        /// </summary>
        public string Quantity3 { get; set; }
        /// <summary>
        /// MonetaryAmount
        /// </summary>
        public string MonetaryAmount { get; set; }
        /// <summary>
        /// WRITE PRD
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // base.Write runs before anything is added, and base.WriteToBuffer runs after
            // MonetaryAmount.
            base.Write(w);
            w.Values.Add("PRD");
            w.Values.Add(this.LoanPaymentTypeCode);
            // The quantities are not adjacent: Quantity is element 1, Quantity1 and Quantity2 are
            // elements 5 and 6, and Quantity3 is element 9. Twelve values are added here, counting
            // the tag.
            w.Values.Add(this.Quantity);
            w.Values.Add(this.RateValueQualifier);
            w.Values.Add(this.LoanRateTypeCode);
            w.Values.Add(this.Percent);
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.Quantity2);
            // The two yes/no codes are elements 7 and 8, directly before Quantity3.
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.Quantity3);
            w.Values.Add(this.MonetaryAmount);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PRD
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Indexes 0 to 10 are mapped. An element beyond index 10 is skipped, and a short
            // segment leaves the trailing properties as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.LoanPaymentTypeCode = base.GetValue(e);
                        break;
                    case 1:
                        this.Quantity = base.GetValue(e);
                        break;
                    case 2:
                        this.RateValueQualifier = base.GetValue(e);
                        break;
                    case 3:
                        this.LoanRateTypeCode = base.GetValue(e);
                        break;
                    case 4:
                        // Percent at index 4 is kept as the element text; no numeric conversion
                        // happens here.
                        this.Percent = base.GetValue(e);
                        break;
                    case 5:
                        this.Quantity1 = base.GetValue(e);
                        break;
                    case 6:
                        this.Quantity2 = base.GetValue(e);
                        break;
                    case 7:
                        this.YesNoConditionOrResponseCode = base.GetValue(e);
                        break;
                    case 8:
                        this.YesNoConditionOrResponseCode1 = base.GetValue(e);
                        break;
                    case 9:
                        // Index 9 feeds Quantity3; the suffix is not the position.
                        this.Quantity3 = base.GetValue(e);
                        break;
                    case 10:
                        this.MonetaryAmount = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
