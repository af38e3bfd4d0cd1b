/*
 * Represents a BSR segment with twelve string properties, several of them repeated with a numeric
 * suffix. Write emits the tag and then every property in a fixed sequence before calling
 * WriteToBuffer. Load fills the properties from elements 0 to 11 in the same sequence. Because the
 * suffixed copies are distinguished only by position, any reordering must be made in both methods
 * together.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BSR : DocumentSegment
    {
        public BSR()
        {
            this.Name = "BSR";
        }

        public string StatusReportCode { get; set; }
        public string OrderItemCode { get; set; }
        public string ReferenceIdentification { get; set; }
        public string Date { get; set; }
        public string ProductDateCode { get; set; }
        public string LocationCode { get; set; }
        public string Time { get; set; }
        /// <summary>
        /// The suffixed properties form a second group after the first Time.
        /// ReferenceIdentification1, Date1 and Time1 are elements 7, 8 and 9, while their
        /// unsuffixed counterparts are elements 2, 3 and 6.
        /// </summary>
        public string ReferenceIdentification1 { get; set; }
        public string Date1 { get; set; }
        public string Time1 { get; set; }
        public string TransactionSetPurposeCode { get; set; }
        public string ActionCode { get; set; }
        /// <summary>
        /// All twelve properties are added, null or not, so the entry count after the tag stays at
        /// twelve and ActionCode is always last.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BSR");
            w.Values.Add(StatusReportCode);
            w.Values.Add(OrderItemCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(ProductDateCode);
            w.Values.Add(LocationCode);
            w.Values.Add(Time);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(Date1);
            w.Values.Add(Time1);
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ActionCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Element 10 goes to TransactionSetPurposeCode and element 11 to ActionCode. A segment
            // that stops at index 9 therefore leaves both unchanged, and any element after index
            // 11 is dropped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.StatusReportCode = GetValue(el);
                }
                if (i == 1)
                {
                    this.OrderItemCode = GetValue(el);
                }
                if (i == 2)
                {
                    this.ReferenceIdentification = GetValue(el);
                }
                if (i == 3)
                {
                    this.Date = GetValue(el);
                }
                if (i == 4)
                {
                    this.ProductDateCode = GetValue(el);
                }
                if (i == 5)
                {
                    this.LocationCode = GetValue(el);
                }
                if (i == 6)
                {
                    this.Time = GetValue(el);
                }
                if (i == 7)
                {
                    this.ReferenceIdentification1 = GetValue(el);
                }
                if (i == 8)
                {
                    this.Date1 = GetValue(el);
                }
                if (i == 9)
                {
                    this.Time1 = GetValue(el);
                }
                if (i == 10)
                {
                    this.TransactionSetPurposeCode = GetValue(el);
                }
                if (i == 11)
                {
                    this.ActionCode = GetValue(el);
                }
            }
        }
    }


}
