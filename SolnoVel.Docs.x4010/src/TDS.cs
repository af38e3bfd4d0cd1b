/*
 * Maps a TDS segment's four amount elements, kept as strings, to properties and writes them back
 * in the same order after the tag.
 */
namespace SolnoVel.Docs.x4010
{
    public class TDS : DocumentSegment
    {
        public TDS() { Name = "TDS"; }
        public string Amount { get; set; }
        public string Amount1 { get; set; }
        public string Amount2 { get; set; }
        public string Amount3 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TDS");
            // Amount, Amount1, Amount2 and Amount3 are written in that order and loaded from
            // indices 0 to 3, so each suffix equals its Load index and the unsuffixed amount is
            // index 0.
            w.Values.Add(Amount);
            w.Values.Add(Amount1);
            w.Values.Add(Amount2);
            w.Values.Add(Amount3);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // No numeric parsing happens here; each amount is stored exactly as GetValue returns
            // it, and elements beyond the fourth are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.Amount = this.GetValue(e);
                        break;
                    case 1:
                        this.Amount1 = this.GetValue(e);
                        break;
                    case 2:
                        this.Amount2 = this.GetValue(e);
                        break;
                    case 3:
                        this.Amount3 = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
