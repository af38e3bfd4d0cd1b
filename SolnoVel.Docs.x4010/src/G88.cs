namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Delivery or Return Detail Completed
    /// </summary>
    public class G88 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G88() { Name = "G88"; }
        /// <summary>
        /// Desc: Physical Delivery or Return Date
        /// Type: R
        /// Format: DT
        /// Len: 8 - 8
        /// </summary>
        public string PhysicalDeliveryOrReturnDate { get; set; }
        /// <summary>
        /// Desc: Product Ownership Transfer Date
        /// Type: S
        /// Format: DT
        /// Len: 8 - 8
        /// </summary>
        public string ProductOwnershipTransferDate { get; set; }
        /// <summary>
        /// Desc: Purchase Order Number
        /// Type: S
        /// Format: AN
        /// Len: 1 - 22
        /// </summary>
        public string PurchaseOrderNumber { get; set; }
        /// <summary>
        /// Desc: Purchase Order Date
        /// Type: S
        /// Format: DT
        /// Len: 8 - 8
        /// </summary>
        public string PurchaseOrderDate { get; set; }
        /// <summary>
        /// Desc: Receiver Location Number
        /// Type: S
        /// Format: AN04
        /// Len: 1 - 4
        /// </summary>
        public string ReceiverLocationNumber { get; set; }
        /// <summary>
        /// Emits the tag and then five elements. The dates are written as the stored strings,
        /// without any formatting.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before any element values are added.
            base.Write(w);

            w.Values.Add("G88");
            w.Values.Add(PhysicalDeliveryOrReturnDate);
            w.Values.Add(ProductOwnershipTransferDate);
            w.Values.Add(PurchaseOrderNumber);
            w.Values.Add(PurchaseOrderDate);
            w.Values.Add(ReceiverLocationNumber);

            // This call comes last, after all values have been collected.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 4 in the order Write emits them. Extra elements are dropped. A
        /// short segment leaves its later properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        PhysicalDeliveryOrReturnDate = GetValue(element);
                        break;
                    case 1:
                        ProductOwnershipTransferDate = GetValue(element);
                        break;
                    case 2:
                        PurchaseOrderNumber = GetValue(element);
                        break;
                    case 3:
                        PurchaseOrderDate = GetValue(element);
                        break;
                    case 4:
                        ReceiverLocationNumber = GetValue(element);
                        break;
                }
            }
        }
    }
}
