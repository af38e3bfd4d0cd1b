namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// G94 - Promotion Adjustment Detail
    /// </summary>
    public class G94 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G94() { Name = "G94"; }
        /// <summary>
        /// Desc: Promotion Condition Qualifier
        /// Type: R
        /// Format: AN04
        /// Len: 1 - 4
        /// </summary>
        public string PromotionConditionQualifier { get; set; }
        /// <summary>
        /// Desc: Option Number
        /// Type: S
        /// Format: N
        /// Len: 4 - 5
        /// </summary>
        public string OptionNumber { get; set; }
        /// <summary>
        /// Emits the tag, then the qualifier and the option number, in that order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("G94");
            w.Values.Add(PromotionConditionQualifier);
            w.Values.Add(OptionNumber);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads the two positions in the order Write emits them. Extra elements are ignored, and a
        /// one-element segment leaves OptionNumber unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        PromotionConditionQualifier = GetValue(element);
                        break;
                    case 1:
                        OptionNumber = GetValue(element);
                        break;
                }
            }
        }
    }
}
