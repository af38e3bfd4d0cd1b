/*
 * Holds a BTP segment's ten values as strings. Write emits them after the tag in a fixed order and
 * calls WriteToBuffer, and Load maps each element index to the same property. The properties form
 * two matching runs of purpose code, reference, date and time, with TransactionTypeCode between
 * them and PaymentMethodCode after them. Only position tells the runs apart.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BTP : DocumentSegment
    {
        public BTP()
        {
            this.Name = "BTP";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string ReferenceIdentification { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string TransactionTypeCode { get; set; }
        /// <summary>
        /// The second run starts here: TransactionSetPurposeCode1 through Time1 are elements 5 to
        /// 8, matching elements 0 to 3 of the first run.
        /// </summary>
        public string TransactionSetPurposeCode1 { get; set; }
        public string ReferenceIdentification1 { get; set; }
        public string Date1 { get; set; }
        public string Time1 { get; set; }
        public string PaymentMethodCode { get; set; }
        /// <summary>
        /// Null properties are still added, so PaymentMethodCode is always the eleventh entry,
        /// counting the tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BTP");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(TransactionTypeCode);
            w.Values.Add(TransactionSetPurposeCode1);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(Date1);
            w.Values.Add(Time1);
            w.Values.Add(PaymentMethodCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Element 4 fills TransactionTypeCode, splitting the two runs. For example, a segment
            // with five elements sets only the first run and the type code, and leaves the second
            // run and PaymentMethodCode as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.TransactionSetPurposeCode = GetValue(el);
                }
                if (i == 1)
                {
                    this.ReferenceIdentification = GetValue(el);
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
                    this.TransactionTypeCode = GetValue(el);
                }
                if (i == 5)
                {
                    this.TransactionSetPurposeCode1 = GetValue(el);
                }
                if (i == 6)
                {
                    this.ReferenceIdentification1 = GetValue(el);
                }
                if (i == 7)
                {
                    this.Date1 = GetValue(el);
                }
                if (i == 8)
                {
                    this.Time1 = GetValue(el);
                }
                if (i == 9)
                {
                    this.PaymentMethodCode = GetValue(el);
                }
            }
        }
    }


}
