/*
 * Maps a two-element LQ segment to two strings, which Load reads by position and Write emits after
 * the tag.
 */
namespace SolnoVel.Docs.x4010
{
    public class LQ : DocumentSegment
    {
        public LQ()
        {
            this.Name = "LQ";
        }

        public string CodeListQualifierCode { get; set; }

        public string IndustryCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LQ");
            w.Values.Add(CodeListQualifierCode);
            w.Values.Add(IndustryCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only indices 0 and 1 are stored, and further elements are skipped. Nothing is cleared
        /// beforehand, so a segment with only one element leaves IndustryCode at whatever it held
        /// before.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        CodeListQualifierCode = GetValue(element);
                        break;
                    case 1:
                        IndustryCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
