/*
 * Maps a four-element BMP segment. Load copies elements 0 to 3 into the properties by index, and
 * Write emits the tag followed by the same four properties in that order via w.Values and
 * WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    public class BMP : DocumentSegment
    {
        public BMP()
        {
            Name = "BMP";
        }

        public string TransactionHandlingCode { get; set; }
        public string ReferenceIdentification { get; set; }
        public string PaymentMethodCode { get; set; }
        /// <summary>
        /// Held separately from ReferenceIdentification; the two are told apart only by slot, index
        /// 1 versus index 3.
        /// </summary>
        public string ReferenceIdentification1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BMP");
            w.Values.Add(TransactionHandlingCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(PaymentMethodCode);
            w.Values.Add(ReferenceIdentification1);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements after index 3 are ignored, and a two-element segment leaves
            // PaymentMethodCode and ReferenceIdentification1 unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TransactionHandlingCode = GetValue(element);
                        break;

                    case 1:
                        ReferenceIdentification = GetValue(element);
                        break;

                    case 2:
                        PaymentMethodCode = GetValue(element);
                        break;

                    case 3:
                        ReferenceIdentification1 = GetValue(element);
                        break;

                    default: break;
                }
            }
        }
    }
}
