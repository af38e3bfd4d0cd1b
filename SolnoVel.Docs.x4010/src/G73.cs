namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// G73 - Allowance or Charge Freeform Text
    /// </summary>
    public class G73 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G73() { Name = "G73"; }
        /// <summary>
        /// Desc: Free-Form Text
        /// Type: S
        /// Format: AN
        /// Len: 1 - 80
        /// </summary>
        public string FreeformDescription { get; set; }
        /// <summary>
        /// Emits the tag and then the single free-form text element.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("G73");
            w.Values.Add(FreeformDescription);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only the first element is read. A segment with no elements leaves FreeformDescription
        /// unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                if (i == 0) FreeformDescription = GetValue(element);
            }
        }
    }
}
