/*
 * Carries a BSI segment's nine values as strings. Write pushes the tag and then the properties in
 * a fixed order before calling WriteToBuffer. Load reads them back by element index. The index in
 * Load is always one less than the value's position in Values, because the tag occupies the first
 * entry there and has no branch in Load.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BSI : DocumentSegment
    {
        public BSI()
        {
            this.Name = "BSI";
        }

        public string ReferenceIdentification { get; set; }
        public string Date { get; set; }
        public string OrderItemCode { get; set; }
        public string ProductDateCode { get; set; }
        public string LocationCode { get; set; }
        public string Time { get; set; }
        public string TransactionSetPurposeCode { get; set; }
        public string TransactionTypeCode { get; set; }
        public string ActionCode { get; set; }
        /// <summary>
        /// Null properties are still added. Nine values follow the tag whatever is set, so
        /// ActionCode is always the tenth entry.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BSI");
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(OrderItemCode);
            w.Values.Add(ProductDateCode);
            w.Values.Add(LocationCode);
            w.Values.Add(Time);
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(TransactionTypeCode);
            w.Values.Add(ActionCode);
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Element 6 fills TransactionSetPurposeCode, which here comes after Time rather than first
        /// as in several other segments. For example, a seven-element segment sets everything
        /// through TransactionSetPurposeCode and leaves TransactionTypeCode and ActionCode
        /// untouched.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.ReferenceIdentification = GetValue(el);
                }
                if (i == 1)
                {
                    this.Date = GetValue(el);
                }
                if (i == 2)
                {
                    this.OrderItemCode = GetValue(el);
                }
                if (i == 3)
                {
                    this.ProductDateCode = GetValue(el);
                }
                if (i == 4)
                {
                    this.LocationCode = GetValue(el);
                }
                if (i == 5)
                {
                    this.Time = GetValue(el);
                }
                if (i == 6)
                {
                    this.TransactionSetPurposeCode = GetValue(el);
                }
                if (i == 7)
                {
                    this.TransactionTypeCode = GetValue(el);
                }
                if (i == 8)
                {
                    this.ActionCode = GetValue(el);
                }
            }
        }
    }


}
