/*
 * Represents a TFA segment as one qualifier followed by sixteen adjustment amounts, all held as
 * strings. Write lets the base class act, appends the tag, the qualifier and the sixteen amounts
 * to w.Values in declaration order, and passes the list to WriteToBuffer. Load assigns each parsed
 * element to a property by index, so both methods depend on the same seventeen-position order.
 * Adding or removing an amount means editing the property list, the Write sequence and the Load
 * cases together.
 */
namespace SolnoVel.Docs.x4010
{
    public class TFA : DocumentSegment
    {
        /// <summary>
        /// The inherited Name gets the tag text that Write appends first.
        /// </summary>
        public TFA() { Name = "TFA"; }
        public string RateValueQualifier { get; set; }
        /// <summary>
        /// TariffAdjustmentValueAmount sits at index 1, and each suffixed copy sits at its suffix
        /// plus one, so TariffAdjustmentValueAmount9 is element 10.
        /// </summary>
        public string TariffAdjustmentValueAmount { get; set; }
        public string TariffAdjustmentValueAmount1 { get; set; }
        public string TariffAdjustmentValueAmount2 { get; set; }
        public string TariffAdjustmentValueAmount3 { get; set; }
        public string TariffAdjustmentValueAmount4 { get; set; }
        public string TariffAdjustmentValueAmount5 { get; set; }
        public string TariffAdjustmentValueAmount6 { get; set; }
        public string TariffAdjustmentValueAmount7 { get; set; }
        public string TariffAdjustmentValueAmount8 { get; set; }
        public string TariffAdjustmentValueAmount9 { get; set; }
        public string TariffAdjustmentValueAmount10 { get; set; }
        public string TariffAdjustmentValueAmount11 { get; set; }
        public string TariffAdjustmentValueAmount12 { get; set; }
        public string TariffAdjustmentValueAmount13 { get; set; }
        public string TariffAdjustmentValueAmount14 { get; set; }
        public string TariffAdjustmentValueAmount15 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The qualifier is added right after the tag, ahead of all the amounts, to match its
            // case 0 in Load.
            w.Values.Add("TFA");
            w.Values.Add(RateValueQualifier);
            w.Values.Add(TariffAdjustmentValueAmount);
            w.Values.Add(TariffAdjustmentValueAmount1);
            w.Values.Add(TariffAdjustmentValueAmount2);
            w.Values.Add(TariffAdjustmentValueAmount3);
            w.Values.Add(TariffAdjustmentValueAmount4);
            w.Values.Add(TariffAdjustmentValueAmount5);
            w.Values.Add(TariffAdjustmentValueAmount6);
            w.Values.Add(TariffAdjustmentValueAmount7);
            w.Values.Add(TariffAdjustmentValueAmount8);
            w.Values.Add(TariffAdjustmentValueAmount9);
            w.Values.Add(TariffAdjustmentValueAmount10);
            w.Values.Add(TariffAdjustmentValueAmount11);
            w.Values.Add(TariffAdjustmentValueAmount12);
            w.Values.Add(TariffAdjustmentValueAmount13);
            w.Values.Add(TariffAdjustmentValueAmount14);
            w.Values.Add(TariffAdjustmentValueAmount15);
            // Reached only after all seventeen fields are in the list, so the buffer write sees
            // the full segment.
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Elements are taken in index order. A segment with 6 elements fills
            // RateValueQualifier from index 0 and the amounts at indices 1 to 5, which are
            // TariffAdjustmentValueAmount through TariffAdjustmentValueAmount4; the other eleven
            // amounts keep their earlier values. Any index above 16 has no case and is ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.RateValueQualifier = this.GetValue(e);
                        break;
                    // From here on, each case stores the amount whose suffix is the index minus
                    // one, with index 1 taking the unsuffixed property.
                    case 1:
                        this.TariffAdjustmentValueAmount = this.GetValue(e);
                        break;
                    case 2:
                        this.TariffAdjustmentValueAmount1 = this.GetValue(e);
                        break;
                    case 3:
                        this.TariffAdjustmentValueAmount2 = this.GetValue(e);
                        break;
                    case 4:
                        this.TariffAdjustmentValueAmount3 = this.GetValue(e);
                        break;
                    case 5:
                        this.TariffAdjustmentValueAmount4 = this.GetValue(e);
                        break;
                    case 6:
                        this.TariffAdjustmentValueAmount5 = this.GetValue(e);
                        break;
                    case 7:
                        this.TariffAdjustmentValueAmount6 = this.GetValue(e);
                        break;
                    case 8:
                        this.TariffAdjustmentValueAmount7 = this.GetValue(e);
                        break;
                    case 9:
                        this.TariffAdjustmentValueAmount8 = this.GetValue(e);
                        break;
                    case 10:
                        this.TariffAdjustmentValueAmount9 = this.GetValue(e);
                        break;
                    case 11:
                        this.TariffAdjustmentValueAmount10 = this.GetValue(e);
                        break;
                    case 12:
                        this.TariffAdjustmentValueAmount11 = this.GetValue(e);
                        break;
                    case 13:
                        this.TariffAdjustmentValueAmount12 = this.GetValue(e);
                        break;
                    case 14:
                        this.TariffAdjustmentValueAmount13 = this.GetValue(e);
                        break;
                    case 15:
                        this.TariffAdjustmentValueAmount14 = this.GetValue(e);
                        break;
                    case 16:
                        this.TariffAdjustmentValueAmount15 = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
