/*
 * Carries a signature and a name between a G86 segment and its element list, written in that order
 * after the tag and read back by position.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Remarks
    /// </summary>
    public class G86 : DocumentSegment
    {
        /// <summary>
        /// The inherited Name holds the segment tag, so the name element is kept in Name1 instead.
        /// </summary>
        public G86() { Name = "G86"; }
        /// <summary>
        /// Desc: Signature
        /// Type: R
        /// Format: AN
        /// Len: 0 - 10
        /// </summary>
        public string Signature { get; set; }
        /// <summary>
        /// Desc: Name
        /// Type: S
        /// Format: AN
        /// Len: 1 - 40
        /// </summary>
        public string Name1 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("G86");
            // Values are added in element order, which Load relies on: Signature must come before
            // Name1.
            w.Values.Add(Signature);
            w.Values.Add(Name1);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        Signature = GetValue(element);
                        break;
                    // A segment with one element sets only Signature and leaves Name1 untouched,
                    // and elements past the second are ignored.
                    case 1:
                        Name1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
