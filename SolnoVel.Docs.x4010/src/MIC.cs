/*
 * Maps a segment tagged "MIC" to sixteen strings and one composite unit-of-measure object placed
 * at element 6. Load assigns elements by index, passing element 6 as is to the composite's Init.
 * Write adds the tag, the strings and the composite in that same order, with the composite
 * rendered through the writer's composite terminator. All of this happens between the base class's
 * Write and WriteToBuffer calls.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class MIC : DocumentSegment
    {
        public MIC()
        {
            this.Name = "MIC";
            // Creating the composite here gives Write and Load an instance to call. If the
            // property is later set to null, both methods throw NullReferenceException at the
            // composite call.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        public string MortgageInsuranceApplicationType { get; set; }
        public string MortgageInsuranceCoverageTypeCode { get; set; }
        public string MortgageInsuranceCertificateTypeCode { get; set; }
        public string Percent { get; set; }
        public string PremiumRatePatternCode { get; set; }
        public string MortgageInsuranceDurationCode { get; set; }
        /// <summary>
        /// Element 6, between MortgageInsuranceDurationCode and Quantity. Load calls Init on this
        /// instance instead of assigning a string.
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        public string Quantity { get; set; }
        public string MortgageInsuranceRenewalOptionCode { get; set; }
        /// <summary>
        /// The three yes/no code properties sit at elements 9, 14 and 16 as
        /// YesNoConditionOrResponseCode, YesNoConditionOrResponseCode1 and
        /// YesNoConditionOrResponseCode2.
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }
        public string TermsTypeCode { get; set; }
        public string MortgageInsurancePremiumTypeCode { get; set; }
        public string Amount { get; set; }
        public string PremiumSourceEntityCode { get; set; }
        public string YesNoConditionOrResponseCode1 { get; set; }
        public string ProductServiceID { get; set; }
        public string YesNoConditionOrResponseCode2 { get; set; }

        /// <summary>
        /// Writes eighteen values: the tag, six strings, the composite text, then ten more strings.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MIC");
            w.Values.Add(this.MortgageInsuranceApplicationType);
            w.Values.Add(this.MortgageInsuranceCoverageTypeCode);
            w.Values.Add(this.MortgageInsuranceCertificateTypeCode);
            w.Values.Add(this.Percent);
            w.Values.Add(this.PremiumRatePatternCode);
            w.Values.Add(this.MortgageInsuranceDurationCode);
            // The composite becomes one value using the composite terminator from w.Delimiters, so
            // it occupies a single position like the plain strings.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Quantity);
            w.Values.Add(this.MortgageInsuranceRenewalOptionCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.TermsTypeCode);
            w.Values.Add(this.MortgageInsurancePremiumTypeCode);
            w.Values.Add(this.Amount);
            w.Values.Add(this.PremiumSourceEntityCode);
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.ProductServiceID);
            w.Values.Add(this.YesNoConditionOrResponseCode2);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Element order is the same as in Write. A segment that ends after element 5 leaves the
        /// composite untouched, so it keeps whatever the constructor or an earlier Init gave it.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var l = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.MortgageInsuranceApplicationType = this.GetValue(l);
                        break;
                    case 1:
                        this.MortgageInsuranceCoverageTypeCode = this.GetValue(l);
                        break;
                    case 2:
                        this.MortgageInsuranceCertificateTypeCode = this.GetValue(l);
                        break;
                    case 3:
                        this.Percent = this.GetValue(l);
                        break;
                    case 4:
                        this.PremiumRatePatternCode = this.GetValue(l);
                        break;
                    case 5:
                        this.MortgageInsuranceDurationCode = this.GetValue(l);
                        break;
                    case 6:
                        // The element is passed to Init together with this segment, rather than
                        // through GetValue.
                        this.CompositeUnitOfMeasure.Init(l, this);
                        break;
                    case 7:
                        this.Quantity = this.GetValue(l);
                        break;
                    case 8:
                        this.MortgageInsuranceRenewalOptionCode = this.GetValue(l);
                        break;
                    case 9:
                        this.YesNoConditionOrResponseCode = this.GetValue(l);
                        break;
                    case 10:
                        this.TermsTypeCode = this.GetValue(l);
                        break;
                    case 11:
                        this.MortgageInsurancePremiumTypeCode = this.GetValue(l);
                        break;
                    case 12:
                        this.Amount = this.GetValue(l);
                        break;
                    case 13:
                        this.PremiumSourceEntityCode = this.GetValue(l);
                        break;
                    case 14:
                        this.YesNoConditionOrResponseCode1 = this.GetValue(l);
                        break;
                    case 15:
                        this.ProductServiceID = this.GetValue(l);
                        break;
                    // Index 16 is the last case, and later elements are skipped.
                    case 16:
                        this.YesNoConditionOrResponseCode2 = this.GetValue(l);
                        break;
                }
            }
        }
    }
}
