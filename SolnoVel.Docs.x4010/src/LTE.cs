/*
 * Converts an LTE segment of four string elements to and from properties. Load works by element
 * index, and Write emits the tag followed by the same four in the same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class LTE : DocumentSegment
    {
        public LTE()
        {
            this.Name = "LTE";
        }

        public string CodeListQualifierCode { get; set; }

        public string IndustryCode { get; set; }

        public string Description { get; set; }

        public string RatingSummaryValueCode { get; set; }

        /// <summary>
        /// RatingSummaryValueCode is element 3, so it becomes entry 4, the last entry after the
        /// tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LTE");
            w.Values.Add(CodeListQualifierCode);
            w.Values.Add(IndustryCode);
            w.Values.Add(Description);
            w.Values.Add(RatingSummaryValueCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only indices 0 to 3 are stored. Longer segments lose their extra elements, and shorter
        /// ones leave the trailing properties as they were.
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
                    case 2:
                        Description = GetValue(element);
                        break;
                    case 3:
                        RatingSummaryValueCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
