/*
 * Carries one free-form description between a G69 segment and its element list: Write emits the
 * tag and then the value, and Load reads the first element back into the same property.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Line Item - Description
    /// </summary>
    public class G69 : DocumentSegment
    {
        public G69() { Name = "G69"; }
        /// <summary>
        /// Desc: Free-Form Description
        /// Type: S
        /// Format: AN
        /// Len: 3 - 80
        /// </summary>
        public string FreeformDescription { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("G69");
            w.Values.Add(FreeformDescription);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Only the first element is read, so extra elements are ignored, and an empty
                // segment leaves FreeformDescription unchanged.
                if (i == 0) FreeformDescription = GetValue(element);
            }
        }
    }
}
