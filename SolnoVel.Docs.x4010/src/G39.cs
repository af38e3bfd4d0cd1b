/*
 * Holds the twenty-eight pack-characteristic elements of a G39 segment as strings: case codes,
 * product IDs, weights, dimensions, pack and size data. Load walks the parsed elements and assigns
 * each one to the property fixed for its index. Write emits the tag followed by the same
 * twenty-eight properties in the same order. This makes the list in Write and the switch in Load
 * two copies of one positional layout, and both must change together. Each value is stored as a
 * string with no parsing or checking in either direction.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Pack Characteristics
    /// </summary>
    public class G39 : DocumentSegment
    {
        public G39()
        {
            // This is the inherited segment name. Write adds the literal "G39" on its own instead
            // of using this property.
            Name = "G39";
        }

        /// <summary>
        /// UPC Case Code
        /// </summary>
        public string UPCCaseCode { get; set; }

        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier { get; set; }

        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID { get; set; }

        /// <summary>
        /// Special Handling Code
        /// </summary>
        public string SpecialHandlingCode { get; set; }

        /// <summary>
        /// Unit Weight
        /// </summary>
        public string UnitWeight { get; set; }

        /// <summary>
        /// Weight Qualifier
        /// </summary>
        public string WeightQualifier { get; set; }

        /// <summary>
        /// Weight Unit Code
        /// </summary>
        public string WeightUnitCode { get; set; }

        /// <summary>
        /// Height
        /// </summary>
        public string Height { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }

        /// <summary>
        /// Width
        /// </summary>
        public string Width { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode1 { get; set; }

        /// <summary>
        /// Length
        /// </summary>
        public string Length { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode2 { get; set; }

        /// <summary>
        /// Volume
        /// </summary>
        public string Volume { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode3 { get; set; }

        /// <summary>
        /// Pallet Block and Tiers
        /// </summary>
        public string PalletBlockAndTiers { get; set; }

        /// <summary>
        /// Pack
        /// </summary>
        public string Pack { get; set; }

        /// <summary>
        /// Size
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode4 { get; set; }

        /// <summary>
        /// Color
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// Order Sizing Factor
        /// </summary>
        public string OrderSizingFactor { get; set; }

        /// <summary>
        /// Alternate Tiers per Pallet
        /// </summary>
        public string AlternateTiersPerPallet { get; set; }

        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier1 { get; set; }

        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID1 { get; set; }

        /// <summary>
        /// Weight Qualifier
        /// </summary>
        public string WeightQualifier1 { get; set; }

        /// <summary>
        /// Unit Weight
        /// </summary>
        public string UnitWeight1 { get; set; }

        /// <summary>
        /// Inner Pack
        /// </summary>
        public string InnerPack { get; set; }

        /// <summary>
        /// Packaging Code
        /// </summary>
        public string PackagingCode { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base call must come first and WriteToBuffer last. Between them exactly
            // twenty-nine values are added: the tag, then the elements for Load indexes 0 through
            // 27.
            base.Write(w);
            w.Values.Add("G39");
            // Position in this list is the only link to Load. This value is position 1 here and
            // index 0 in Load, and every later line follows the same offset of one.
            w.Values.Add(UPCCaseCode);
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(SpecialHandlingCode);
            // UnitWeight comes before WeightQualifier here. The second pair near the end,
            // WeightQualifier1 then UnitWeight1, is added in the opposite order.
            w.Values.Add(UnitWeight);
            w.Values.Add(WeightQualifier);
            w.Values.Add(WeightUnitCode);
            // Height, Width, Length and Volume are each followed directly by their own unit code.
            // The numeric suffix tells those codes apart: none, 1, 2 and 3, with 4 following Size.
            w.Values.Add(Height);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Width);
            w.Values.Add(UnitOrBasisForMeasurementCode1);
            w.Values.Add(Length);
            w.Values.Add(UnitOrBasisForMeasurementCode2);
            w.Values.Add(Volume);
            w.Values.Add(UnitOrBasisForMeasurementCode3);
            w.Values.Add(PalletBlockAndTiers);
            w.Values.Add(Pack);
            w.Values.Add(Size);
            w.Values.Add(UnitOrBasisForMeasurementCode4);
            w.Values.Add(Color);
            w.Values.Add(OrderSizingFactor);
            w.Values.Add(AlternateTiersPerPallet);
            // This second qualifier and ID pair (Load indexes 22 and 23) is separate from the pair
            // at indexes 1 and 2. The two pairs can carry different values.
            w.Values.Add(ProductServiceIDQualifier1);
            w.Values.Add(ProductServiceID1);
            w.Values.Add(WeightQualifier1);
            w.Values.Add(UnitWeight1);
            w.Values.Add(InnerPack);
            w.Values.Add(PackagingCode);
            // This runs only after all twenty-nine values are in w.Values, including nulls for
            // unset properties, so no later element moves left.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // The loop is bounded by the parsed element count, not by the twenty-eight known
            // slots. A short segment fills only its leading properties and leaves the rest
            // unchanged, and extra elements fall through the switch without effect.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    // Index 0 is the first data element, because the parsed element list does not
                    // include the tag that Write adds ahead of it.
                    case 0:
                        UPCCaseCode = GetValue(element);
                        break;
                    case 1:
                        ProductServiceIDQualifier = GetValue(element);
                        break;
                    case 2:
                        ProductServiceID = GetValue(element);
                        break;
                    case 3:
                        SpecialHandlingCode = GetValue(element);
                        break;
                    case 4:
                        UnitWeight = GetValue(element);
                        break;
                    case 5:
                        WeightQualifier = GetValue(element);
                        break;
                    case 6:
                        WeightUnitCode = GetValue(element);
                        break;
                    case 7:
                        Height = GetValue(element);
                        break;
                    // The unit codes sit at indexes 8, 10, 12, 14 and 18, each directly after the
                    // value it follows in Write.
                    case 8:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 9:
                        Width = GetValue(element);
                        break;
                    case 10:
                        UnitOrBasisForMeasurementCode1 = GetValue(element);
                        break;
                    case 11:
                        Length = GetValue(element);
                        break;
                    case 12:
                        UnitOrBasisForMeasurementCode2 = GetValue(element);
                        break;
                    case 13:
                        Volume = GetValue(element);
                        break;
                    case 14:
                        UnitOrBasisForMeasurementCode3 = GetValue(element);
                        break;
                    case 15:
                        PalletBlockAndTiers = GetValue(element);
                        break;
                    case 16:
                        Pack = GetValue(element);
                        break;
                    case 17:
                        Size = GetValue(element);
                        break;
                    case 18:
                        UnitOrBasisForMeasurementCode4 = GetValue(element);
                        break;
                    case 19:
                        Color = GetValue(element);
                        break;
                    case 20:
                        OrderSizingFactor = GetValue(element);
                        break;
                    case 21:
                        AlternateTiersPerPallet = GetValue(element);
                        break;
                    // Indexes 22 and 23 fill the suffixed copies of the qualifier and ID, so the
                    // values at indexes 1 and 2 are not overwritten.
                    case 22:
                        ProductServiceIDQualifier1 = GetValue(element);
                        break;
                    case 23:
                        ProductServiceID1 = GetValue(element);
                        break;
                    // Index 24 is the qualifier and index 25 the weight, the reverse of indexes 4
                    // and 5. Example: a 26-element segment sets everything up to UnitWeight1 and
                    // leaves InnerPack and PackagingCode as they were.
                    case 24:
                        WeightQualifier1 = GetValue(element);
                        break;
                    case 25:
                        UnitWeight1 = GetValue(element);
                        break;
                    case 26:
                        InnerPack = GetValue(element);
                        break;
                    // Index 27 is the last mapped slot. Anything beyond it is ignored.
                    case 27:
                        PackagingCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
