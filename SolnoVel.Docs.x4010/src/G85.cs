/*
 * Carries one integrity check value between a G85 segment and its element list, written after the
 * segment tag and read back from the first element.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Transaction Totals
    /// </summary>
    public class G85 : DocumentSegment
    {
        public G85() { Name = "G85"; }
        /// <summary>
        /// Desc: Integrity Check Value
        /// Type: R
        /// Format: N
        /// Len: 1 - 8
        /// </summary>
        public string IntegrityCheckValue { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The tag goes into Values before the element so that position zero of the loaded
            // elements matches IntegrityCheckValue.
            w.Values.Add("G85");
            w.Values.Add(IntegrityCheckValue);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Any elements past the first are dropped, and an empty segment leaves the
                // property as it was.
                if (i == 0) IntegrityCheckValue = GetValue(element);
            }
        }
    }
}
