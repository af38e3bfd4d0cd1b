namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Item Identification
    /// </summary>
    public class G83 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G83() { Name = "G83"; }
        /// <summary>
        /// Desc: Direct Store Delivery Sequence Number
        /// Type: R
        /// Format: N
        /// Len: 7 - 7
        /// </summary>
        public string DirectStoreDeliverySequenceNumber { get; set; }
        /// <summary>
        /// Desc: Quantity Invoiced
        /// Type: R
        /// Format: R
        /// Len: 1 - 10
        /// </summary>
        public string Quantity { get; set; }
        /// <summary>
        /// Desc: Unit or Basis for Measurement Code
        /// Type: R
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }
        /// <summary>
        /// Desc: UPC/EAN Consumer Package Code
        /// Type: S
        /// Format: N
        /// Len: 1 - 1
        /// </summary>
        public string UPCEANConsumerPackageCode { get; set; }
        /// <summary>
        /// Desc: Product/Service ID Qualifier
        /// Type: S
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string ProductServiceIDQualifier { get; set; }
        /// <summary>
        /// Desc: Product/Service ID
        /// Type: S
        /// Format: R
        /// Len: 1 - 48
        /// </summary>
        public string ProductServiceID { get; set; }
        /// <summary>
        /// Desc: UPC Case Code
        /// Type: S
        /// Format: N
        /// Len: 0 - 1
        /// </summary>
        public string UPCCaseCode { get; set; }
        /// <summary>
        /// Desc: Item List Cost
        /// Type: S
        /// Format: R
        /// Len: 1 - 9
        /// </summary>
        public string ItemListCost { get; set; }
        /// <summary>
        /// Desc: Pack
        /// Type: S
        /// Format: N
        /// Len: 0 - 4
        /// </summary>
        public string Pack { get; set; }
        /// <summary>
        /// Desc: Cash Register/Item Description
        /// Type: S
        /// Format: AN16
        /// Len: 0 - 16
        /// </summary>
        public string CashRegisterItemDescription { get; set; }
        /// <summary>
        /// Desc: Product/Service ID Qualifier
        /// Type: S
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string ProductServiceIDQualifier1 { get; set; }
        /// <summary>
        /// Desc: Product/Service ID
        /// Type: S
        /// Format: R
        /// Len: 1 - 48
        /// </summary>
        public string ProductServiceID1 { get; set; }
        /// <summary>
        /// Desc: InnerPack
        /// Type: S
        /// Format: N
        /// Len: 0 - 4
        /// </summary>
        public string InnerPack { get; set; }
        /// <summary>
        /// Emits the tag and then thirteen elements. This layout repeats G89's through Pack, then
        /// adds the register description and a second ID pair before InnerPack.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before any element values are added.
            base.Write(w);

            w.Values.Add("G83");
            w.Values.Add(DirectStoreDeliverySequenceNumber);
            w.Values.Add(Quantity);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(UPCEANConsumerPackageCode);
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            // The case code sits after the first product ID and before the list cost. This order
            // differs from G68, where the cost comes before the case code.
            w.Values.Add(UPCCaseCode);
            w.Values.Add(ItemListCost);
            w.Values.Add(Pack);
            w.Values.Add(CashRegisterItemDescription);
            // The second qualifier/ID pair is told apart from the first only by its position (10
            // and 11).
            w.Values.Add(ProductServiceIDQualifier1);
            w.Values.Add(ProductServiceID1);
            w.Values.Add(InnerPack);

            // This call comes last, after all values have been collected.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 12 in the order Write emits them. Extra elements are dropped.
        /// Missing trailing elements leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Case indexes here differ from G89 from index 9 onward. Logic that is shared
                // between the two segments cannot reuse the same positions.
                switch (i)
                {
                    case 0:
                        DirectStoreDeliverySequenceNumber = GetValue(element);
                        break;
                    case 1:
                        Quantity = GetValue(element);
                        break;
                    case 2:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 3:
                        UPCEANConsumerPackageCode = GetValue(element);
                        break;
                    case 4:
                        ProductServiceIDQualifier = GetValue(element);
                        break;
                    case 5:
                        ProductServiceID = GetValue(element);
                        break;
                    case 6:
                        UPCCaseCode = GetValue(element);
                        break;
                    case 7:
                        ItemListCost = GetValue(element);
                        break;
                    case 8:
                        Pack = GetValue(element);
                        break;
                    case 9:
                        CashRegisterItemDescription = GetValue(element);
                        break;
                    case 10:
                        ProductServiceIDQualifier1 = GetValue(element);
                        break;
                    case 11:
                        ProductServiceID1 = GetValue(element);
                        break;
                    case 12:
                        InnerPack = GetValue(element);
                        break;
                }
            }
        }
    }
}
