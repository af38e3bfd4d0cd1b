namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Invoice - Information
    /// </summary>
    public class G82 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G82() { Name = "G82"; }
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
        /// Desc: DUNS Number
        /// Type: S
        /// Format: N
        /// Len: 9 - 9
        /// </summary>
        public string DUNSNumber { get; set; }
        /// <summary>
        /// Desc: Receiver Location Number
        /// Type: S
        /// Format: AN04
        /// Len: 1 - 4
        /// </summary>
        public string ReceiverLocationNumber { get; set; }
        /// <summary>
        /// Desc: DUNS Number
        /// Type: S
        /// Format: N
        /// Len: 9 - 9
        /// </summary>
        public string DUNSNumber1 { get; set; }
        /// <summary>
        /// Desc: Supplier Location Number
        /// Type: S
        /// Format: AN04
        /// Len: 1 - 4
        /// </summary>
        public string SupplierLocationNumber { get; set; }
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
        /// Desc: Shipment Method of Payment
        /// Type: S
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string ShipmentMethodOfPayment { get; set; }
        /// <summary>
        /// Desc: COD Method of Payment Code
        /// Type: S
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string CODMethodOfPaymentCode { get; set; }
        /// <summary>
        /// Emits the tag and then twelve elements. There are two DUNS/location pairs, receiver
        /// first and then supplier, and they are distinguished only by position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before any element values are added.
            base.Write(w);

            w.Values.Add("G82");
            w.Values.Add(CreditDebitFlagCode);
            w.Values.Add(SupplierDeliveryReturnNumber);
            // This DUNS number pairs with ReceiverLocationNumber.
            w.Values.Add(DUNSNumber);
            w.Values.Add(ReceiverLocationNumber);
            // This DUNS number pairs with SupplierLocationNumber.
            w.Values.Add(DUNSNumber1);
            w.Values.Add(SupplierLocationNumber);
            // Dates stay as 8-character strings. Nothing here parses or validates them.
            w.Values.Add(PhysicalDeliveryOrReturnDate);
            w.Values.Add(ProductOwnershipTransferDate);
            w.Values.Add(PurchaseOrderNumber);
            w.Values.Add(PurchaseOrderDate);
            w.Values.Add(ShipmentMethodOfPayment);
            w.Values.Add(CODMethodOfPaymentCode);

            // This call comes last, after all values have been collected.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 11 in the order Write emits them. Elements past index 11 are
        /// ignored. A short segment leaves its later properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Cases 2 and 4 both hold DUNS numbers. Keeping the correct index is the only
                // thing that separates receiver from supplier.
                switch (i)
                {
                    case 0:
                        CreditDebitFlagCode = GetValue(element);
                        break;
                    case 1:
                        SupplierDeliveryReturnNumber = GetValue(element);
                        break;
                    case 2:
                        DUNSNumber = GetValue(element);
                        break;
                    case 3:
                        ReceiverLocationNumber = GetValue(element);
                        break;
                    case 4:
                        DUNSNumber1 = GetValue(element);
                        break;
                    case 5:
                        SupplierLocationNumber = GetValue(element);
                        break;
                    case 6:
                        PhysicalDeliveryOrReturnDate = GetValue(element);
                        break;
                    case 7:
                        ProductOwnershipTransferDate = GetValue(element);
                        break;
                    case 8:
                        PurchaseOrderNumber = GetValue(element);
                        break;
                    case 9:
                        PurchaseOrderDate = GetValue(element);
                        break;
                    case 10:
                        ShipmentMethodOfPayment = GetValue(element);
                        break;
                    case 11:
                        CODMethodOfPaymentCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
