using System.Text;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To specify identifying information, conditions or action codes when noncompliance is encountered
    /// </summary>
    public class NCA : DocumentSegment
    {
        /// <summary>
        /// The composite is created here because both Write and Load call methods on it directly.
        /// If it is replaced with null, either call throws.
        /// </summary>
        public NCA()
        {
            this.Name = "NCA";

            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        /// <summary>
        /// Code assigning the identification within the structure of the data
        /// </summary>
        public string AssignedIdentification { get; set; }

        /// <summary>
        /// Code indicating the result of nonconformance findings
        /// </summary>
        public string NonconformanceResultantResponseCode { get; set; }

        /// <summary>
        /// A free-form description to clarify the related data elements and their content
        /// </summary>
        public string Description { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        /// <summary>
        /// Numeric value of quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Quantity is written before the composite, matching Load, which reads Quantity at index 3
        /// and the composite at index 4.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.AssignedIdentification);
            w.Values.Add(this.NonconformanceResultantResponseCode);
            w.Values.Add(this.Description);
            w.Values.Add(this.Quantity);
            // The composite's parts are joined with the interchange's composite separator, so the
            // whole composite fills a single element position.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.AssignedIdentification = this.GetValue(e);
                        break;
                    case 1:
                        this.NonconformanceResultantResponseCode = this.GetValue(e);
                        break;
                    case 2:
                        this.Description = this.GetValue(e);
                        break;
                    case 3:
                        this.Quantity = this.GetValue(e);
                        break;
                    case 4:
                        // The composite is filled in place from the raw element rather than
                        // through GetValue. This keeps its separate parts instead of one flat
                        // string.
                        this.CompositeUnitOfMeasure.Init(e, this);
                        break;
                }
            }
        }
    }
}
