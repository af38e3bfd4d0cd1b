using System.Linq;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// One NCD segment with seven simple elements and no composites.
    /// </summary>
    public class NCD : DocumentSegment
    {
        public NCD()
        {
            this.Name = "NCD";
        }

        /// <summary>
        /// Code qualifying the value of a measurement as to attribute, characteristic, condition, or subset
        /// </summary>
        public string MeasurementAttributeCode { get; set; }

        /// <summary>
        /// Code describing the determination made regarding nonconformance evaluation
        /// </summary>
        public string NonconformanceDeterminationCode { get; set; }

        /// <summary>
        /// Code assigning the identification within the structure of the data
        /// </summary>
        public string AssignedIdentification { get; set; }

        /// <summary>
        /// Code which qualifies characteristic data in the Product/Process Characteristics Segment as to its use
        /// </summary>
        public string ProductProcessCharacteristicCode { get; set; }

        /// <summary>
        /// Code designating the agency responsible for the code values in a data element
        /// </summary>
        public string AgencyQualifierCode { get; set; }

        /// <summary>
        /// A code from an industry code list which provides specific data about a product characteristic
        /// </summary>
        public string ProductDescriptionCode { get; set; }

        /// <summary>
        /// A free-form description to clarify the related data elements and their content
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The output order must match the Load indexes 0 to 6, with the segment name placed ahead
        /// of them.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.MeasurementAttributeCode);
            w.Values.Add(this.NonconformanceDeterminationCode);
            w.Values.Add(this.AssignedIdentification);
            w.Values.Add(this.ProductProcessCharacteristicCode);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.ProductDescriptionCode);
            w.Values.Add(this.Description);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties untouched, and elements past index 6
        /// are dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.MeasurementAttributeCode = this.GetValue(e);
                        break;
                    case 1:
                        this.NonconformanceDeterminationCode = this.GetValue(e);
                        break;
                    case 2:
                        this.AssignedIdentification = this.GetValue(e);
                        break;
                    case 3:
                        this.ProductProcessCharacteristicCode = this.GetValue(e);
                        break;
                    case 4:
                        this.AgencyQualifierCode = this.GetValue(e);
                        break;
                    case 5:
                        this.ProductDescriptionCode = this.GetValue(e);
                        break;
                    case 6:
                        this.Description = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
