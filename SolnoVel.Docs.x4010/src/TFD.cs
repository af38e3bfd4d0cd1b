/*
 * Keeps a TFD segment's qualifier and single adjustment amount as strings, writes them after the
 * tag, and reads them back from element indices 0 and 1.
 */
namespace SolnoVel.Docs.x4010
{
    public class TFD : DocumentSegment
    {
        public TFD() { Name = "TFD"; }
        public string RateValueQualifier { get; set; }
        public string TariffAdjustmentValueAmount { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The qualifier precedes the amount, matching the Load cases.
            w.Values.Add("TFD");
            w.Values.Add(RateValueQualifier);
            w.Values.Add(TariffAdjustmentValueAmount);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Any third or later element is ignored, and a one-element segment sets only
            // RateValueQualifier.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.RateValueQualifier = this.GetValue(e);
                        break;
                    case 1:
                        this.TariffAdjustmentValueAmount = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
