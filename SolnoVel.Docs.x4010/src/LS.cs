/*
 * Wraps the single-element LS segment: Load keeps only the first parsed element, and Write emits
 * the tag and LoopIdentifierCode.
 */
namespace SolnoVel.Docs.x4010
{
    public class LS : DocumentSegment
    {
        public LS()
        {
            this.Name = "LS";
        }

        public string LoopIdentifierCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LS");
            w.Values.Add(LoopIdentifierCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                // Only index 0 is read. The loop still visits any further elements but discards
                // them.
                if (i == 0) LoopIdentifierCode = GetValue(element);
            }
        }
    }
}
