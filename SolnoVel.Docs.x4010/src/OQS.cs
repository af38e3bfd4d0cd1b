namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To indicate the order status
    /// </summary>
    public class OQS : DocumentSegment
    {
        /// <summary>
        /// One OQS segment with a sequence value and a quantity, both kept as strings.
        /// </summary>
        public OQS()
        {
            this.Name = "OQS";
        }

        /// <summary>
        /// A value indicating the relative position of a line item in a group of like items in a transaction, document, or other grouping of data or information
        /// </summary>
        public string SequenceValue { get; set; }

        /// <summary>
        /// Numeric value of quantity ordered
        /// </summary>
        public string QuantityOrdered { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.SequenceValue);
            w.Values.Add(this.QuantityOrdered);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Only indexes 0 and 1 are read. Nothing is parsed, so non-numeric text passes through
        /// unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.SequenceValue = this.GetValue(e);
                        break;
                    case 1:
                        this.QuantityOrdered = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
