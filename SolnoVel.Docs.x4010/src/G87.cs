namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Adjustment Summary Completed
    /// </summary>
    public class G87 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G87() { Name = "G87"; }
        /// <summary>
        /// Desc: Initiator Code
        /// Type: R
        /// Format: R
        /// Len: 1 - 1
        /// </summary>
        public string InitiatorCode { get; set; }
        /// <summary>
        /// Desc: Credit/Debit Flag Code
        /// Type: R
        /// Format: R
        /// Len: 1 - 1
        /// </summary>
        public string CreditDebitFlagCode { get; set; }
        /// <summary>
        /// Desc: Supplier Delivery Return Number
        /// Type: R
        /// Format: AN09
        /// Len: 1 - 9
        /// </summary>
        public string SupplierDeliveryReturnNumber { get; set; }
        /// <summary>
        /// Desc: Integrity Check Value
        /// Type: R
        /// Format: N
        /// Len: 1 - 8
        /// </summary>
        public string IntegrityCheckValue { get; set; }
        /// <summary>
        /// Desc: Adjustment Number
        /// Type: R
        /// Format: AN
        /// Len: 1 - 30
        /// </summary>
        public string AdjustmentNumber { get; set; }
        /// <summary>
        /// Desc: Receiver Delivery Return Number
        /// Type: S
        /// Format: AN09
        /// Len: 1 - 9
        /// </summary>
        public string ReceiverDeliveryReturnNumber { get; set; }
        /// <summary>
        /// Emits the tag and then six elements. The first five are marked required, but nothing
        /// checks them here.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before any element values are added.
            base.Write(w);

            w.Values.Add("G87");
            w.Values.Add(InitiatorCode);
            w.Values.Add(CreditDebitFlagCode);
            w.Values.Add(SupplierDeliveryReturnNumber);
            w.Values.Add(IntegrityCheckValue);
            w.Values.Add(AdjustmentNumber);
            w.Values.Add(ReceiverDeliveryReturnNumber);

            // This call comes last, after all values have been collected.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 5 in the order Write emits them. Extra elements are ignored.
        /// Missing trailing elements leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        InitiatorCode = GetValue(element);
                        break;
                    case 1:
                        CreditDebitFlagCode = GetValue(element);
                        break;
                    case 2:
                        SupplierDeliveryReturnNumber = GetValue(element);
                        break;
                    case 3:
                        IntegrityCheckValue = GetValue(element);
                        break;
                    case 4:
                        AdjustmentNumber = GetValue(element);
                        break;
                    case 5:
                        ReceiverDeliveryReturnNumber = GetValue(element);
                        break;
                }
            }
        }
    }
}
