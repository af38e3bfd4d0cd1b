/*
 * Maps the LIN item identification segment: one AssignedIdentification followed by fifteen
 * qualifier/ID pairs, stored in the numbered properties ProductServiceIDQualifierN and
 * ProductServiceIDN. Load assigns positions 0 to 30 by index. Write adds the literal "LIN" and
 * then the same 31 properties in the same order, so the written segment always has 32 values. Pair
 * N sits at positions 2N-1 and 2N; for N = 4, the qualifier is at position 7 and the ID at
 * position 8. Any change to the pair layout has to be made in both methods, or every later pair
 * shifts.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// Item Identification
    /// </summary>
    public class LIN : DocumentSegment
    {
        /// <summary>
        /// class constructor
        /// </summary>
        public LIN()
        {
            // Write does not read Name; it emits its own "LIN" literal, so this assignment has no
            // effect on the output.
            Name = "LIN";
        }
        /// <summary>
        /// Assigned Identification
        /// </summary>
        public string AssignedIdentification { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier1 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID1 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier2 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID2 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier3 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID3 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier4 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID4 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier5 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID5 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier6 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID6 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier7 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID7 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier8 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID8 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier9 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID9 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier10 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID10 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier11 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID11 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier12 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID12 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier13 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID13 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier14 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID14 { get; set; }
        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier15 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID15 { get; set; }
        /// <summary>
        /// Builds the value list in strict position order after base.Write. All fifteen pairs are
        /// added even when empty, so a line item that uses only pair 1 still produces 28 further
        /// entries for pairs 2 to 15, keeping the element count fixed.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The identifier goes first, ahead of the values that Load reads from index 0. That is
            // why Load's index 0 is AssignedIdentification rather than the identifier.
            w.Values.Add("LIN");
            w.Values.Add(AssignedIdentification);
            // Each qualifier is added directly before its ID. Swapping the two lines of a pair
            // would write the ID into the qualifier's slot, and Load would then read them back
            // into the wrong properties.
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
            // Pair 8 lands at values 15 and 16 after "LIN", matching Load's cases 15 and 16.
            w.Values.Add(ProductServiceIDQualifier8);
            w.Values.Add(ProductServiceID8);
            w.Values.Add(ProductServiceIDQualifier9);
            w.Values.Add(ProductServiceID9);
            w.Values.Add(ProductServiceIDQualifier10);
            w.Values.Add(ProductServiceID10);
            w.Values.Add(ProductServiceIDQualifier11);
            w.Values.Add(ProductServiceID11);
            w.Values.Add(ProductServiceIDQualifier12);
            w.Values.Add(ProductServiceID12);
            w.Values.Add(ProductServiceIDQualifier13);
            w.Values.Add(ProductServiceID13);
            w.Values.Add(ProductServiceIDQualifier14);
            w.Values.Add(ProductServiceID14);
            // The last pair, 15, fills values 29 and 30 after the identifier, which are Load's
            // final two cases.
            w.Values.Add(ProductServiceIDQualifier15);
            w.Values.Add(ProductServiceID15);
            // WriteToBuffer runs only once all 32 values are in w.Values.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Loops over however many elements the segment has. With fewer than 31, the
        /// higher-numbered pairs keep whatever they held before, because nothing is cleared first.
        /// With more than 31, the extra indexes match no case and are skipped without error.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var le = segment.Elements[i];
                switch (i)
                {
                    // Index 0 is the first data element, not the segment identifier.
                    case 0:
                        AssignedIdentification = GetValue(le);
                        break;
                    // Odd indexes from 1 to 29 are qualifiers and even indexes from 2 to 30 are
                    // IDs, so pair N is found at 2N-1 and 2N. A segment ending at an odd index
                    // therefore sets a qualifier but leaves that pair's ID unchanged.
                    case 1:
                        ProductServiceIDQualifier1 = GetValue(le);
                        break;
                    // Index 2 completes pair 1. Its qualifier was read one index earlier, and the
                    // two are assigned independently.
                    case 2:
                        ProductServiceID1 = GetValue(le);
                        break;
                    case 3:
                        ProductServiceIDQualifier2 = GetValue(le);
                        break;
                    case 4:
                        ProductServiceID2 = GetValue(le);
                        break;
                    case 5:
                        ProductServiceIDQualifier3 = GetValue(le);
                        break;
                    case 6:
                        ProductServiceID3 = GetValue(le);
                        break;
                    case 7:
                        ProductServiceIDQualifier4 = GetValue(le);
                        break;
                    case 8:
                        ProductServiceID4 = GetValue(le);
                        break;
                    // Index 9 gives N = 5, since 2×5−1 = 9; index 10 holds the matching ID.
                    case 9:
                        ProductServiceIDQualifier5 = GetValue(le);
                        break;
                    case 10:
                        ProductServiceID5 = GetValue(le);
                        break;
                    case 11:
                        ProductServiceIDQualifier6 = GetValue(le);
                        break;
                    case 12:
                        ProductServiceID6 = GetValue(le);
                        break;
                    case 13:
                        ProductServiceIDQualifier7 = GetValue(le);
                        break;
                    case 14:
                        ProductServiceID7 = GetValue(le);
                        break;
                    case 15:
                        ProductServiceIDQualifier8 = GetValue(le);
                        break;
                    case 16:
                        ProductServiceID8 = GetValue(le);
                        break;
                    case 17:
                        ProductServiceIDQualifier9 = GetValue(le);
                        break;
                    case 18:
                        ProductServiceID9 = GetValue(le);
                        break;
                    // Pair 10 uses 2×10−1 = 19 for the qualifier and 20 for the ID.
                    case 19:
                        ProductServiceIDQualifier10 = GetValue(le);
                        break;
                    case 20:
                        ProductServiceID10 = GetValue(le);
                        break;
                    case 21:
                        ProductServiceIDQualifier11 = GetValue(le);
                        break;
                    case 22:
                        ProductServiceID11 = GetValue(le);
                        break;
                    case 23:
                        ProductServiceIDQualifier12 = GetValue(le);
                        break;
                    case 24:
                        ProductServiceID12 = GetValue(le);
                        break;
                    case 25:
                        ProductServiceIDQualifier13 = GetValue(le);
                        break;
                    case 26:
                        ProductServiceID13 = GetValue(le);
                        break;
                    case 27:
                        ProductServiceIDQualifier14 = GetValue(le);
                        break;
                    case 28:
                        ProductServiceID14 = GetValue(le);
                        break;
                    // The last pair, 15, spans indexes 29 and 30, and index 30 is the highest one
                    // read.
                    case 29:
                        ProductServiceIDQualifier15 = GetValue(le);
                        break;
                    // After this case, any index from 31 upward is dropped without error.
                    case 30:
                        ProductServiceID15 = GetValue(le);
                        break;
                }
            }
        }
    }
}
