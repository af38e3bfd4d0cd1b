/*
 * Moves a BLI segment of eighteen string elements between a LightWeightSegment and the writer.
 * Load assigns elements 0 to 17 to properties by position, and Write adds the tag and then those
 * eighteen properties, in the same order, to w.Values before calling WriteToBuffer. Several
 * properties repeat with a numeric suffix and differ only in where they sit, so any change to the
 * list must touch the Load cases and the Write sequence identically.
 */
namespace SolnoVel.Docs.x4010
{
    public class BLI : DocumentSegment
    {
        public BLI()
        {
            Name = "BLI";
        }

        public string ProductServiceIDQualifier { get; set; }
        public string ProductServiceID { get; set; }
        /// <summary>
        /// Quantity and UnitPrice are strings; Write adds them exactly as stored, with no numeric
        /// parsing or formatting here.
        /// </summary>
        public string Quantity { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string PriceIdentifierCode { get; set; }
        public string UnitPrice { get; set; }
        /// <summary>
        /// A second unit field at index 6, following UnitPrice and separate from
        /// UnitOrBasisForMeasurementCode at index 3.
        /// </summary>
        public string UnitOrBasisForMeasurementCode1 { get; set; }
        /// <summary>
        /// Indices 7 to 12 hold three qualifier and ID pairs, each qualifier directly before its
        /// ID. These are in addition to the first pair at indices 0 and 1.
        /// </summary>
        public string ProductServiceIDQualifier1 { get; set; }
        public string ProductServiceID1 { get; set; }
        public string ProductServiceIDQualifier2 { get; set; }
        public string ProductServiceID2 { get; set; }
        public string ProductServiceIDQualifier3 { get; set; }
        public string ProductServiceID3 { get; set; }
        /// <summary>
        /// Four option codes sit at indices 13 to 16, with the unsuffixed one first.
        /// </summary>
        public string ProductOptionCode { get; set; }
        public string ProductOptionCode1 { get; set; }
        public string ProductOptionCode2 { get; set; }
        public string ProductOptionCode3 { get; set; }
        /// <summary>
        /// FrequencyCode at index 17 is the last slot read or written.
        /// </summary>
        public string FrequencyCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The literal tag comes first, so the property at Load index 0 is the first value
            // after it.
            w.Values.Add("BLI");
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(Quantity);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(PriceIdentifierCode);
            w.Values.Add(UnitPrice);
            w.Values.Add(UnitOrBasisForMeasurementCode1);
            w.Values.Add(ProductServiceIDQualifier1);
            w.Values.Add(ProductServiceID1);
            w.Values.Add(ProductServiceIDQualifier2);
            w.Values.Add(ProductServiceID2);
            w.Values.Add(ProductServiceIDQualifier3);
            w.Values.Add(ProductServiceID3);
            w.Values.Add(ProductOptionCode);
            w.Values.Add(ProductOptionCode1);
            w.Values.Add(ProductOptionCode2);
            w.Values.Add(ProductOptionCode3);
            w.Values.Add(FrequencyCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // For a segment of ten elements the loop sets indices 0 to 9, ending at
            // ProductServiceIDQualifier2. The remaining eight properties keep whatever they held
            // before.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        ProductServiceIDQualifier = GetValue(element);
                        break;

                    case 1:
                        ProductServiceID = GetValue(element);
                        break;

                    case 2:
                        Quantity = GetValue(element);
                        break;

                    case 3:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;

                    case 4:
                        PriceIdentifierCode = GetValue(element);
                        break;

                    case 5:
                        UnitPrice = GetValue(element);
                        break;

                    case 6:
                        UnitOrBasisForMeasurementCode1 = GetValue(element);
                        break;

                    case 7:
                        ProductServiceIDQualifier1 = GetValue(element);
                        break;

                    case 8:
                        ProductServiceID1 = GetValue(element);
                        break;

                    case 9:
                        ProductServiceIDQualifier2 = GetValue(element);
                        break;

                    case 10:
                        ProductServiceID2 = GetValue(element);
                        break;

                    case 11:
                        ProductServiceIDQualifier3 = GetValue(element);
                        break;

                    case 12:
                        ProductServiceID3 = GetValue(element);
                        break;

                    case 13:
                        ProductOptionCode = GetValue(element);
                        break;

                    case 14:
                        ProductOptionCode1 = GetValue(element);
                        break;

                    case 15:
                        ProductOptionCode2 = GetValue(element);
                        break;

                    case 16:
                        ProductOptionCode3 = GetValue(element);
                        break;

                    case 17:
                        FrequencyCode = GetValue(element);
                        break;
                    // Anything beyond index 17 is ignored.
                    default: break;
                }
            }
        }
    }
}
