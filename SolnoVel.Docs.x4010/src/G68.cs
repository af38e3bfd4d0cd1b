namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Price/Sales Catalog
    /// </summary>
    public class G68 : DocumentSegment
    {
        /// <summary>
        /// The segment tag is set once here; Write emits the literal tag separately, so the two
        /// must stay in step.
        /// </summary>
        public G68() { Name = "G68"; }
        /// <summary>
        /// Desc: Quantity Ordered
        /// Type: R
        /// Format: R
        /// Len: 1 - 10
        /// </summary>
        public string QuantityOrdered { get; set; }
        /// <summary>
        /// Desc: Unit or Basis for Measurement Code
        /// Type: R
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }
        /// <summary>
        /// Desc: Item List Cost
        /// Type: R
        /// Format: R
        /// Len: 1 - 9
        /// </summary>
        public string ItemListCost { get; set; }
        /// <summary>
        /// Desc: UPC Case Code
        /// Type: S
        /// Format: N
        /// Len: 0 - 1
        /// </summary>
        public string UPCCaseCode { get; set; }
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
        /// Desc: Price Bracket Identifier
        /// Type: S
        /// Format: R
        /// Len: 1 - 3
        /// </summary>
        public string PriceBracketIdentifier { get; set; }
        /// <summary>
        /// Desc: Quantity of Cost
        /// Type: S
        /// Format: R
        /// Len: 1 - 10
        /// </summary>
        public string QuantityCost { get; set; }
        /// <summary>
        /// Desc: Unit or Basis for Measurement Code
        /// Type: S
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string UnitOrBasisForMeasurementCode1 { get; set; }
        /// <summary>
        /// Desc: Price List Number
        /// Type: S
        /// Format: AN03
        /// Len: 0 - 3
        /// </summary>
        public string PriceListNumber { get; set; }
        /// <summary>
        /// Desc: Price List Issue Number
        /// Type: S
        /// Format: N
        /// Len: 0 - 9
        /// </summary>
        public string PriceListIssueNumber { get; set; }
        /// <summary>
        /// Desc: Pre-Price/Quantity Designator
        /// Type: S
        /// Format: R
        /// Len: 1 - 1
        /// </summary>
        public string PrePriceQuantityDesignator { get; set; }
        /// <summary>
        /// Desc: Retail Pre-Price
        /// Type: S
        /// Format: R
        /// Len: 1 - 15
        /// </summary>
        public string RetailPrePrice { get; set; }
        /// <summary>
        /// Emits the tag followed by the fifteen elements in the same order that Load reads them.
        /// Reordering these lines shifts every later element into the wrong position on output.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base call runs before any values are added, so whatever it prepares on w comes
            // ahead of this segment's elements.
            base.Write(w);

            // The tag goes first. Element values follow, so Values[1] holds position 0 in Load.
            w.Values.Add("G68");
            w.Values.Add(QuantityOrdered);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(ItemListCost);
            // An unset optional property is still added, which keeps the positions of the later
            // elements fixed.
            w.Values.Add(UPCCaseCode);
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            // This second qualifier/ID pair is told apart from the first only by its position (6
            // and 7). The "1" suffix marks the repeat, not a different kind of element.
            w.Values.Add(ProductServiceIDQualifier1);
            w.Values.Add(ProductServiceID1);
            w.Values.Add(PriceBracketIdentifier);
            w.Values.Add(QuantityCost);
            // This is the second unit code, at position 10. It applies to QuantityCost, not to
            // QuantityOrdered.
            w.Values.Add(UnitOrBasisForMeasurementCode1);
            w.Values.Add(PriceListNumber);
            w.Values.Add(PriceListIssueNumber);
            w.Values.Add(PrePriceQuantityDesignator);
            w.Values.Add(RetailPrePrice);

            // The buffer is written only after every value has been added. Adding values after
            // this call would leave them out of this segment.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Fills properties by element position. Index 0 is the first element after the tag, which
        /// matches the order in Write. Elements past index 14 match no case and are dropped. If the
        /// segment is shorter, the later properties keep whatever value they held before.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Each case index must equal that property's position in Write. For example, case
                // 9 is the tenth value added after "G68".
                switch (i)
                {
                    case 0:
                        QuantityOrdered = GetValue(element);
                        break;
                    case 1:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 2:
                        ItemListCost = GetValue(element);
                        break;
                    case 3:
                        UPCCaseCode = GetValue(element);
                        break;
                    case 4:
                        ProductServiceIDQualifier = GetValue(element);
                        break;
                    case 5:
                        ProductServiceID = GetValue(element);
                        break;
                    case 6:
                        ProductServiceIDQualifier1 = GetValue(element);
                        break;
                    case 7:
                        ProductServiceID1 = GetValue(element);
                        break;
                    case 8:
                        PriceBracketIdentifier = GetValue(element);
                        break;
                    case 9:
                        QuantityCost = GetValue(element);
                        break;
                    case 10:
                        UnitOrBasisForMeasurementCode1 = GetValue(element);
                        break;
                    case 11:
                        PriceListNumber = GetValue(element);
                        break;
                    case 12:
                        PriceListIssueNumber = GetValue(element);
                        break;
                    case 13:
                        PrePriceQuantityDesignator = GetValue(element);
                        break;
                    case 14:
                        RetailPrePrice = GetValue(element);
                        break;
                }
            }
        }
    }
}
