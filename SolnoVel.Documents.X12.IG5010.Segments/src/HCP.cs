/*
 * Converts the HCP segment between fifteen positional string values and named properties. Write
 * appends the tag and then each property in a fixed order before calling WriteToBuffer. Load
 * assigns each parsed element to the property at the same position, so the Add order and the case
 * numbers have to change together. Amounts, rate and quantity stay as raw text in both directions.
 */
using SolnoVel;
using SolnoVel.Documents;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class HCP: DocumentSegment
    {
        public HCP():base()
        {
            this.Name = "HCP";
        }
        public string PricingMethodology { get; set; }
        /// <summary>
        /// The numbered suffixes follow segment order, not meaning. MonetaryAmount1 and 2 are
        /// indexes 1 and 2 and MonetaryAmount3 is index 6. ReferenceIdentification1 and 2 are
        /// indexes 3 and 5. ProductServiceID1 and 2 sit on either side of
        /// ProductServiceIDQualifier, at indexes 7 and 9.
        /// </summary>
        public string MonetaryAmount1 { get; set; }
        public string MonetaryAmount2 { get; set; }
        public string ReferenceIdentification1 { get; set; }
        public string Rate { get; set; }
        public string ReferenceIdentification2 { get; set; }
        public string MonetaryAmount3 { get; set; }
        public string ProductServiceID1 { get; set; }
        public string ProductServiceIDQualifier { get; set; }
        public string ProductServiceID2 { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string Quantity { get; set; }
        public string RejectReasonCode { get; set; }
        public string PolicyComplianceCode { get; set; }
        public string ExceptionCode { get; set; }
        /// <summary>
        /// Values are added in the same order as the cases in Load. This makes RejectReasonCode,
        /// PolicyComplianceCode and ExceptionCode the last three, the thirteenth to fifteenth
        /// values after the tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("HCP");
            w.Values.Add(this.PricingMethodology);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.Rate);
            w.Values.Add(this.ReferenceIdentification2);
            w.Values.Add(this.MonetaryAmount3);
            w.Values.Add(this.ProductServiceID1);
            w.Values.Add(this.ProductServiceIDQualifier);
            w.Values.Add(this.ProductServiceID2);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.RejectReasonCode);
            w.Values.Add(this.PolicyComplianceCode);
            w.Values.Add(this.ExceptionCode);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Matching is by index alone. A segment that stops after index 11 fills properties up to
        /// Quantity and leaves the last three codes unchanged, and indexes above 14 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0;i<segment.Elements.Count;++i)
            {
                LightWeightElement element=segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.PricingMethodology=this.GetValue(element);
                        break;
                    case 1:
                        this.MonetaryAmount1=this.GetValue(element);
                        break;
                    case 2:
                        this.MonetaryAmount2=this.GetValue(element);
                        break;
                    case 3:
                        this.ReferenceIdentification1=this.GetValue(element);
                        break;
                    case 4:
                        this.Rate=this.GetValue(element);
                        break;
                    case 5:
                        this.ReferenceIdentification2=this.GetValue(element);
                        break;
                    case 6:
                        this.MonetaryAmount3=this.GetValue(element);
                        break;
                    case 7:
                        this.ProductServiceID1=this.GetValue(element);
                        break;
                    case 8:
                        this.ProductServiceIDQualifier=this.GetValue(element);
                        break;
                    case 9:
                        this.ProductServiceID2=this.GetValue(element);
                        break;
                    case 10:
                        this.UnitOrBasisForMeasurementCode=this.GetValue(element);
                        break;
                    case 11:
                        this.Quantity=this.GetValue(element);
                        break;
                    case 12:
                        this.RejectReasonCode=this.GetValue(element);
                        break;
                    case 13:
                        this.PolicyComplianceCode=this.GetValue(element);
                        break;
                    case 14:
                        this.ExceptionCode=this.GetValue(element);
                        break;
                }
            }
        }
    }
}
