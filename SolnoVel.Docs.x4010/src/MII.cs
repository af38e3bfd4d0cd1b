/*
 * Maps a segment tagged "MII" to fourteen strings and a composite unit-of-measure object at
 * element 13. Load assigns elements by index and gives element 13 to the composite's Init. Write
 * adds the tag, then the same members in the same order, with the composite rendered through the
 * writer's composite terminator, between the base class's Write and WriteToBuffer calls.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class MII : DocumentSegment
    {
        public MII()
        {
            this.Name = "MII";
            // The instance made here is what Load initialises and Write renders. A null value set
            // through the property would make either method throw.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        /// <summary>
        /// Elements 0 to 6 hold codes whose names also appear in MIC, but in a different order, so
        /// index mappings from that class do not carry over.
        /// </summary>
        public string MortgageInsuranceApplicationType { get; set; }
        public string MortgageInsurancePremiumTypeCode { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string MortgageInsuranceCertificateTypeCode { get; set; }
        public string MortgageInsuranceCoverageTypeCode { get; set; }
        public string MortgageInsuranceDurationCode { get; set; }
        public string MortgageInsuranceRenewalOptionCode { get; set; }
        public string MonetaryAmount { get; set; }
        /// <summary>
        /// Each qualifier comes just before the value it precedes: elements 8 and 9 for the
        /// reference, and 10 and 11 for the product or service ID.
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }
        public string ReferenceIdentification { get; set; }
        public string ProductServiceIDQualifier { get; set; }
        public string ProductServiceID { get; set; }
        public string Percent { get; set; }
        /// <summary>
        /// Element 13, after Percent and before Quantity. It is rendered and loaded through its own
        /// methods rather than as a plain string.
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        public string Quantity { get; set; }

        /// <summary>
        /// Writes sixteen values, with the composite text second to last.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MII");
            w.Values.Add(this.MortgageInsuranceApplicationType);
            w.Values.Add(this.MortgageInsurancePremiumTypeCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.MortgageInsuranceCertificateTypeCode);
            w.Values.Add(this.MortgageInsuranceCoverageTypeCode);
            w.Values.Add(this.MortgageInsuranceDurationCode);
            w.Values.Add(this.MortgageInsuranceRenewalOptionCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ProductServiceIDQualifier);
            w.Values.Add(this.ProductServiceID);
            w.Values.Add(this.Percent);
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Quantity);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// With all fifteen elements, every member is set. With twelve, Percent, the composite and
        /// Quantity keep their earlier values.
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
                        this.MortgageInsurancePremiumTypeCode = this.GetValue(l);
                        break;
                    case 2:
                        this.YesNoConditionOrResponseCode = this.GetValue(l);
                        break;
                    case 3:
                        this.MortgageInsuranceCertificateTypeCode = this.GetValue(l);
                        break;
                    case 4:
                        this.MortgageInsuranceCoverageTypeCode = this.GetValue(l);
                        break;
                    case 5:
                        this.MortgageInsuranceDurationCode = this.GetValue(l);
                        break;
                    case 6:
                        this.MortgageInsuranceRenewalOptionCode = this.GetValue(l);
                        break;
                    case 7:
                        this.MonetaryAmount = this.GetValue(l);
                        break;
                    case 8:
                        this.ReferenceIdentificationQualifier = this.GetValue(l);
                        break;
                    case 9:
                        this.ReferenceIdentification = this.GetValue(l);
                        break;
                    case 10:
                        this.ProductServiceIDQualifier = this.GetValue(l);
                        break;
                    case 11:
                        this.ProductServiceID = this.GetValue(l);
                        break;
                    case 12:
                        this.Percent = this.GetValue(l);
                        break;
                    case 13:
                        // Init receives the element itself and this segment.
                        this.CompositeUnitOfMeasure.Init(l, this);
                        break;
                    // Quantity is the final case, and no element past index 14 is read.
                    case 14:
                        this.Quantity = this.GetValue(l);
                        break;
                }
            }
        }
    }
}
