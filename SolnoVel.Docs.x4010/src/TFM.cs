/*
 * Wraps the single FreightRate element of a TFM segment as a string, written after the tag and
 * loaded from element index 0.
 */
namespace SolnoVel.Docs.x4010
{
    public class TFM : DocumentSegment
    {
        public TFM() { Name = "TFM"; }
        public string FreightRate { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TFM");
            w.Values.Add(FreightRate);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Only index 0 is read. Any further elements are skipped, and an empty segment leaves
            // FreightRate unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.FreightRate = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
