namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To specify data relating to liability obligations including limits or ceilings
    /// </summary>
    public class OBI : DocumentSegment
    {
        /// <summary>
        /// One OBI segment. Name1 is the element value and is kept separate from Name, which holds
        /// the segment tag "OBI".
        /// </summary>
        public OBI()
        {
            this.Name = "OBI";
        }

        /// <summary>
        /// Code identifying the type of obligation assumed by an insurer
        /// </summary>
        public string ObligationTypeCode { get; set; }

        /// <summary>
        /// A short description
        /// </summary>
        public string Name1 { get; set; }

        /// <summary>
        /// Monetary amount
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// Monetary amount
        /// </summary>
        public string MonetaryAmount1 { get; set; }

        /// <summary>
        /// Code specifying the frequency with which an event or interval occurs
        /// </summary>
        public string FrequencyCode { get; set; }

        /// <summary>
        /// Numeric value of quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Name is the segment tag and Name1 is the first data text, so these two must not be
        /// swapped.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.ObligationTypeCode);
            w.Values.Add(this.Name1);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.FrequencyCode);
            w.Values.Add(this.Quantity);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// The two amounts occupy indexes 2 and 3 in that order. Values are kept as strings with no
        /// numeric parsing.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ObligationTypeCode = this.GetValue(e);
                        break;
                    case 1:
                        this.Name1 = this.GetValue(e);
                        break;
                    case 2:
                        this.MonetaryAmount = this.GetValue(e);
                        break;
                    case 3:
                        this.MonetaryAmount1 = this.GetValue(e);
                        break;
                    case 4:
                        this.FrequencyCode = this.GetValue(e);
                        break;
                    case 5:
                        this.Quantity = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
