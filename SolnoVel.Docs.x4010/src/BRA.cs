/*
 * Holds a BRA segment as six strings and converts it in both directions. Write adds the tag and
 * then each property in a fixed order to the write arguments, then hands them to WriteToBuffer.
 * Load reads the elements back by index. The property order in Write and the index order in Load
 * must stay the same, or a written segment will load its values into the wrong properties.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BRA : DocumentSegment
    {
        /// <summary>
        /// Name is set to the same literal that Write adds ahead of the values, so a change to one
        /// needs the same change to the other.
        /// </summary>
        public BRA()
        {
            this.Name = "BRA";
        }

        public string Date { get; set; }
        public string TransactionSetPurposeCode { get; set; }
        public string ReceivingAdviceOrAcceptanceCertificateTypeCode { get; set; }
        public string Time { get; set; }
        public string ReceivingConditionCode { get; set; }
        public string ActionCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BRA");
            w.Values.Add(Date);
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ReceivingAdviceOrAcceptanceCertificateTypeCode);
            w.Values.Add(Time);
            w.Values.Add(ReceivingConditionCode);
            w.Values.Add(ActionCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                // Element 0 fills Date, although Date is the second entry in Values because the
                // tag comes first. A four-element segment stops at Time and leaves
                // ReceivingConditionCode and ActionCode as they were.
                if (i == 0)
                {
                    this.Date = GetValue(el);
                }
                if (i == 1)
                {
                    this.TransactionSetPurposeCode = GetValue(el);
                }
                if (i == 2)
                {
                    this.ReceivingAdviceOrAcceptanceCertificateTypeCode = GetValue(el);
                }
                if (i == 3)
                {
                    this.Time = GetValue(el);
                }
                if (i == 4)
                {
                    this.ReceivingConditionCode = GetValue(el);
                }
                if (i == 5)
                {
                    this.ActionCode = GetValue(el);
                }
            }
        }
    }


}
