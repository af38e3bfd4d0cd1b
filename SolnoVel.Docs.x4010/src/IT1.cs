/*
 * Represents an IT1 line as twenty-five string properties: five leading fields for identification,
 * quantity, unit, price and price basis, followed by ten qualifier and ID pairs. Load assigns each
 * element by its index, and Write appends the tag followed by the properties in the same order
 * before calling WriteToBuffer. Because the pairs differ only by suffix, the property list, the
 * Write calls and the switch cases must keep the same sequence, since moving one line shifts every
 * later value.
 */
namespace SolnoVel.Docs.x4010
{
    public class IT1 : DocumentSegment
    {
        public IT1()
        {
            Name = "IT1";
        }
        public string AssignedIdentification { get; set; }
        /// <summary>
        /// QuantityInvoiced is element 1 and UnitPrice is element 3, with the unit code between
        /// them at element 2.
        /// </summary>
        public string QuantityInvoiced { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string UnitPrice { get; set; }
        public string BasisOfUnitPriceCode { get; set; }
        /// <summary>
        /// The unsuffixed qualifier and ID form the first pair at elements 5 and 6, and pair n, for
        /// n from 1 to 9, sits at elements 5 + 2n and 6 + 2n, so ProductServiceIDQualifier3 is
        /// element 11 and ProductServiceID3 is element 12.
        /// </summary>
        public string ProductServiceIDQualifier { get; set; }
        public string ProductServiceID { get; set; }
        public string ProductServiceIDQualifier1 { get; set; }
        public string ProductServiceID1 { get; set; }
        public string ProductServiceIDQualifier2 { get; set; }
        public string ProductServiceID2 { get; set; }
        public string ProductServiceIDQualifier3 { get; set; }
        public string ProductServiceID3 { get; set; }
        public string ProductServiceIDQualifier4 { get; set; }
        public string ProductServiceID4 { get; set; }
        public string ProductServiceIDQualifier5 { get; set; }
        public string ProductServiceID5 { get; set; }
        public string ProductServiceIDQualifier6 { get; set; }
        public string ProductServiceID6 { get; set; }
        public string ProductServiceIDQualifier7 { get; set; }
        public string ProductServiceID7 { get; set; }
        public string ProductServiceIDQualifier8 { get; set; }
        public string ProductServiceID8 { get; set; }
        public string ProductServiceIDQualifier9 { get; set; }
        /// <summary>
        /// ProductServiceID9 is element 24, the last index that Load handles, so a segment longer
        /// than 25 elements has its extra elements ignored.
        /// </summary>
        public string ProductServiceID9 { get; set; }

        public override void Write(WriteArguments w)
        {
            // base.Write comes before the tag and WriteToBuffer comes after the last pair, so the
            // list that is handed on holds all twenty-five values after the tag.
            base.Write(w);
            w.Values.Add("IT1");
            w.Values.Add(AssignedIdentification);
            w.Values.Add(QuantityInvoiced);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(UnitPrice);
            w.Values.Add(BasisOfUnitPriceCode);
            // Every pair is written even when both halves are null, which keeps later pairs at
            // fixed positions. A line with only the unsuffixed pair set still produces nine
            // trailing pairs of unset values.
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(ProductServiceIDQualifier1);
            w.Values.Add(ProductServiceID1);
            w.Values.Add(ProductServiceIDQualifier2);
            w.Values.Add(ProductServiceID2);
            w.Values.Add(ProductServiceIDQualifier3);
            w.Values.Add(ProductServiceID3);
            w.Values.Add(ProductServiceIDQualifier4);
            w.Values.Add(ProductServiceID4);
            w.Values.Add(ProductServiceIDQualifier5);
            w.Values.Add(ProductServiceID5);
            w.Values.Add(ProductServiceIDQualifier6);
            w.Values.Add(ProductServiceID6);
            w.Values.Add(ProductServiceIDQualifier7);
            w.Values.Add(ProductServiceID7);
            w.Values.Add(ProductServiceIDQualifier8);
            w.Values.Add(ProductServiceID8);
            w.Values.Add(ProductServiceIDQualifier9);
            w.Values.Add(ProductServiceID9);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Load does not clear earlier values, so reusing an IT1 instance for a shorter segment
            // keeps old IDs. Loading seven elements sets the fields through ProductServiceID and
            // leaves ProductServiceIDQualifier1 onward unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AssignedIdentification = GetValue(ele);
                        break;
                    case 1:
                        // Quantity here and UnitPrice at index 3 are stored as the raw text that
                        // GetValue returns, with no numeric parsing.
                        QuantityInvoiced = GetValue(ele);
                        break;
                    case 2:
                        UnitOrBasisForMeasurementCode = GetValue(ele);
                        break;
                    case 3:
                        UnitPrice = GetValue(ele);
                        break;
                    case 4:
                        BasisOfUnitPriceCode = GetValue(ele);
                        break;
                    case 5:
                        ProductServiceIDQualifier = GetValue(ele);
                        break;
                    case 6:
                        ProductServiceID = GetValue(ele);
                        break;
                    case 7:
                        // From here on the cases alternate, with odd indices setting qualifiers
                        // and even indices setting IDs.
                        ProductServiceIDQualifier1 = GetValue(ele);
                        break;
                    case 8:
                        ProductServiceID1 = GetValue(ele);
                        break;
                    case 9:
                        ProductServiceIDQualifier2 = GetValue(ele);
                        break;
                    case 10:
                        ProductServiceID2 = GetValue(ele);
                        break;
                    case 11:
                        ProductServiceIDQualifier3 = GetValue(ele);
                        break;
                    case 12:
                        ProductServiceID3 = GetValue(ele);
                        break;
                    case 13:
                        ProductServiceIDQualifier4 = GetValue(ele);
                        break;
                    case 14:
                        ProductServiceID4 = GetValue(ele);
                        break;
                    case 15:
                        ProductServiceIDQualifier5 = GetValue(ele);
                        break;
                    case 16:
                        ProductServiceID5 = GetValue(ele);
                        break;
                    case 17:
                        ProductServiceIDQualifier6 = GetValue(ele);
                        break;
                    case 18:
                        ProductServiceID6 = GetValue(ele);
                        break;
                    case 19:
                        ProductServiceIDQualifier7 = GetValue(ele);
                        break;
                    case 20:
                        ProductServiceID7 = GetValue(ele);
                        break;
                    case 21:
                        ProductServiceIDQualifier8 = GetValue(ele);
                        break;
                    case 22:
                        ProductServiceID8 = GetValue(ele);
                        break;
                    case 23:
                        ProductServiceIDQualifier9 = GetValue(ele);
                        break;
                    case 24:
                        ProductServiceID9 = GetValue(ele);
                        break;
                }
            }
        }
    }
}
