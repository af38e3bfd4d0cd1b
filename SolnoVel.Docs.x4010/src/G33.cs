namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Total Drums or Rolls
    /// </summary>
    public class G33 : DocumentSegment
    {
        /// <summary>
        /// Keep this tag matching the literal written in Write.
        /// </summary>
        public G33()
        {
            Name = "G33";
        }

        /// <summary>
        /// Amount
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs first. This segment then writes its tag and a single value.
            base.Write(w);
            w.Values.Add("G33");
            w.Values.Add(Amount);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // If the message has no elements, Amount keeps its previous value. Any element after
            // the first is ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        Amount = GetValue(element);
                        break;
                }
            }
        }
    }
}
