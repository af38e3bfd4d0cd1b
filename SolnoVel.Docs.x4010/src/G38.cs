namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Payment Terms
    /// </summary>
    public class G38 : DocumentSegment
    {
        /// <summary>
        /// Keep this tag matching the literal emitted first in Write.
        /// </summary>
        public G38()
        {
            Name = "G38";
        }

        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// Payment Method Code
        /// </summary>
        public string PaymentMethodCode { get; set; }

        /// <summary>
        /// Returns Disposition Code
        /// </summary>
        public string ReturnsDispositionCode { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs before the tag and the three values.
            base.Write(w);
            w.Values.Add("G38");
            // The amount comes first here, ahead of the payment method code. Load reads it from
            // index 0.
            w.Values.Add(MonetaryAmount);
            w.Values.Add(PaymentMethodCode);
            w.Values.Add(ReturnsDispositionCode);
            // Nulls still occupy their positions in the output.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Missing elements leave their properties untouched, and extra elements are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 1:
                        PaymentMethodCode = GetValue(element);
                        break;
                    case 2:
                        ReturnsDispositionCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
