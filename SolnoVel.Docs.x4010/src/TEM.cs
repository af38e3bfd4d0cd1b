/*
 * Reads and writes a TEM segment as four string properties, keyed purely by element position.
 */
namespace SolnoVel.Docs.x4010
{
    public class TEM : DocumentSegment
    {
        /// <summary>
        /// Name is set to the same text that Write adds as the tag.
        /// </summary>
        public TEM() { Name = "TEM"; }
        public string Quantity { get; set; }
        public string Quantity1 { get; set; }
        public string WeightUnitCode { get; set; }
        public string Weight { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The tag goes first, then Quantity, Quantity1, WeightUnitCode and Weight, which is
            // the order Load uses for indices 0 to 3.
            w.Values.Add("TEM");
            w.Values.Add(Quantity);
            w.Values.Add(Quantity1);
            w.Values.Add(WeightUnitCode);
            w.Values.Add(Weight);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Only the first four elements are used. A segment with two elements fills the two
            // quantities and leaves WeightUnitCode and Weight unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.Quantity = this.GetValue(e);
                        break;
                    case 1:
                        this.Quantity1 = this.GetValue(e);
                        break;
                    case 2:
                        this.WeightUnitCode = this.GetValue(e);
                        break;
                    case 3:
                        this.Weight = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
