/*
 * Stores a BSN segment's seven values as strings. Write sends the tag, then each property in a set
 * order, then calls WriteToBuffer. Load assigns elements by index in that same order. No value is
 * parsed, so dates, times and codes pass through as given, and the two methods must list the
 * properties identically.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BSN : DocumentSegment
    {
        public BSN()
        {
            this.Name = "BSN";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string ShipmentIdentification { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string HierarchicalStructureCode { get; set; }
        public string TransactionTypeCode { get; set; }
        public string StatusReasonCode { get; set; }
        /// <summary>
        /// Date and Time are written as the fourth and fifth values, counting the tag, matching
        /// elements 2 and 3 in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BSN");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ShipmentIdentification);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(HierarchicalStructureCode);
            w.Values.Add(TransactionTypeCode);
            w.Values.Add(StatusReasonCode);
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// A segment with only three elements fills TransactionSetPurposeCode,
        /// ShipmentIdentification and Date, and leaves the other four as they were. Elements after
        /// index 6 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.TransactionSetPurposeCode = GetValue(el);
                }
                if (i == 1)
                {
                    this.ShipmentIdentification = GetValue(el);
                }
                if (i == 2)
                {
                    this.Date = GetValue(el);
                }
                if (i == 3)
                {
                    this.Time = GetValue(el);
                }
                if (i == 4)
                {
                    this.HierarchicalStructureCode = GetValue(el);
                }
                if (i == 5)
                {
                    this.TransactionTypeCode = GetValue(el);
                }
                if (i == 6)
                {
                    this.StatusReasonCode = GetValue(el);
                }
            }
        }
    }


}
