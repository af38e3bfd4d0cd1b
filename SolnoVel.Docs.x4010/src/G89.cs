namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Item Detail Completed
    /// </summary>
    public class G89 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G89() { Name = "G89"; }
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
        /// Desc: InnerPack
        /// Type: S
        /// Format: N
        /// Len: 0 - 4
        /// </summary>
        public string InnerPack { get; set; }
        /// <summary>
        /// Emits the tag and then ten elements. Positions 0 to 8 line up with G83; position 9 here
        /// is InnerPack, whereas G83 has the register description there.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before any element values are added.
            base.Write(w);

            w.Values.Add("G89");
            w.Values.Add(DirectStoreDeliverySequenceNumber);
            w.Values.Add(Quantity);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(UPCEANConsumerPackageCode);
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(UPCCaseCode);
            w.Values.Add(ItemListCost);
            w.Values.Add(Pack);
            // InnerPack is at position 9 here, but at 12 in G83.
            w.Values.Add(InnerPack);

            // This call comes last, after all values have been collected.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 9 in the order Write emits them. Extra elements are ignored.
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
                        InnerPack = GetValue(element);
                        break;
                }
            }
        }
    }
}
