/*
 * Keeps a BSC segment's purpose code and three dates as raw strings. Write emits them behind the
 * tag in a fixed order, and Load fills them from elements 0 to 3 in that same order. Dates are
 * stored as text, with no format check in either direction.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BSC : DocumentSegment
    {
        public BSC()
        {
            this.Name = "BSC";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string Date { get; set; }
        public string Date1 { get; set; }
        public string Date2 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BSC");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(Date);
            w.Values.Add(Date1);
            w.Values.Add(Date2);
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Date, Date1 and Date2 are told apart only by index. Element 1 goes to Date and element 3
        /// to Date2, so reordering the properties in Write without reordering these branches would
        /// swap dates on load.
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
                    this.Date = GetValue(el);
                }
                if (i == 2)
                {
                    this.Date1 = GetValue(el);
                }
                if (i == 3)
                {
                    this.Date2 = GetValue(el);
                }
            }
        }
    }


}
