/*
 * Stores a TER segment's five elements as strings. Write appends the tag and those fields to the
 * shared value list and calls WriteToBuffer, while Load assigns parsed elements to the fields by
 * index.
 */
namespace SolnoVel.Docs.x4010
{
    public class TER : DocumentSegment
    {
        public TER() { Name = "TER"; }
        public string ClassOfTradeCode { get; set; }
        public string GeneralTerritoryCode { get; set; }
        public string FreeFormMessageText { get; set; }
        public string CountryCode { get; set; }
        public string Percent { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The field order after the tag, from ClassOfTradeCode through Percent, must stay in
            // step with cases 0 to 4 in Load.
            w.Values.Add("TER");
            w.Values.Add(ClassOfTradeCode);
            w.Values.Add(GeneralTerritoryCode);
            w.Values.Add(FreeFormMessageText);
            w.Values.Add(CountryCode);
            w.Values.Add(Percent);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Percent is held as text and nothing here converts or range-checks it; elements after
            // index 4 are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ClassOfTradeCode = this.GetValue(e);
                        break;
                    case 1:
                        this.GeneralTerritoryCode = this.GetValue(e);
                        break;
                    case 2:
                        this.FreeFormMessageText = this.GetValue(e);
                        break;
                    case 3:
                        this.CountryCode = this.GetValue(e);
                        break;
                    case 4:
                        this.Percent = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
