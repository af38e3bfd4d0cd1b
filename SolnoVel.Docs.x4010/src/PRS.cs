/*
 * Holds a PRS segment as two string properties. Load stores elements 0 and 1 through
 * base.GetValue, and Write adds the tag and then the same two properties between base.Write and
 * base.WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PRS SEGMENT
    /// </summary>
    public class PRS : DocumentSegment
    {
        /// <summary>
        /// PRS CONSTRUCTOR
        /// </summary>
        public PRS()
        {
            this.Name = "PRS";
        }
        /// <summary>
        /// PartReleaseStatusCode
        /// </summary>
        public string PartReleaseStatusCode { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// WRITE PRS
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // Three values are added: the tag, PartReleaseStatusCode, then Description. A null
            // value still takes its slot.
            base.Write(w);
            w.Values.Add("PRS");
            w.Values.Add(this.PartReleaseStatusCode);
            w.Values.Add(this.Description);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PRS
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 1 are ignored, and an empty segment leaves both properties
            // unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.PartReleaseStatusCode = base.GetValue(e);
                        break;
                    case 1:
                        this.Description = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
