/*
 * Carries one change type code between a G91 segment and its element list, written after the
 * segment tag and read back from the first element.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Basic/Changes Information Indicator
    /// </summary>
    public class G91 : DocumentSegment
    {
        public G91() { Name = "G91"; }
        /// <summary>
        /// Desc: Change Type Code
        /// Type: R
        /// Format: R
        /// Len: 1 - 2
        /// </summary>
        public string ChangeTypeCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("G91");
            w.Values.Add(ChangeTypeCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Extra elements are skipped, and an empty segment leaves ChangeTypeCode with its
                // earlier value.
                if (i == 0) ChangeTypeCode = GetValue(element);
            }
        }
    }
}
