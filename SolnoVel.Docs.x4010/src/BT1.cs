/*
 * Maps a BT1 segment to eleven string properties. Write adds the tag and then every property in a
 * fixed order before calling WriteToBuffer, and Load fills properties by element index in that
 * same order. After the two leading values, the segment holds three qualifier, element and total
 * triples, told apart only by position, so the two methods must keep them aligned.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BT1 : DocumentSegment
    {
        public BT1()
        {
            this.Name = "BT1";
        }

        public string TransactionSetIdentifierCode { get; set; }
        /// <summary>
        /// This is kept as a string, and neither method parses or checks it as a number.
        /// </summary>
        public string NumberOfTransactionSetsTotaled { get; set; }
        /// <summary>
        /// The three triples are elements 2 to 4, 5 to 7 and 8 to 10. For example, element 7 fills
        /// Total1 and element 10 fills Total2.
        /// </summary>
        public string TotalQualifier { get; set; }
        public string DataElementTotaled { get; set; }
        public string Total { get; set; }
        public string TotalQualifier1 { get; set; }
        public string DataElementTotaled1 { get; set; }
        public string Total1 { get; set; }
        public string TotalQualifier2 { get; set; }
        public string DataElementTotaled2 { get; set; }
        public string Total2 { get; set; }
        /// <summary>
        /// Null totals are still added. A segment with only the first triple set still writes
        /// eleven values after the tag, with the unused triples left null.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BT1");
            w.Values.Add(TransactionSetIdentifierCode);
            w.Values.Add(NumberOfTransactionSetsTotaled);
            w.Values.Add(TotalQualifier);
            w.Values.Add(DataElementTotaled);
            w.Values.Add(Total);
            w.Values.Add(TotalQualifier1);
            w.Values.Add(DataElementTotaled1);
            w.Values.Add(Total1);
            w.Values.Add(TotalQualifier2);
            w.Values.Add(DataElementTotaled2);
            w.Values.Add(Total2);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 10 match no branch. A list that ends at index 4 fills only the
            // first triple and leaves the other two as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.TransactionSetIdentifierCode = GetValue(el);
                }
                if (i == 1)
                {
                    this.NumberOfTransactionSetsTotaled = GetValue(el);
                }
                if (i == 2)
                {
                    this.TotalQualifier = GetValue(el);
                }
                if (i == 3)
                {
                    this.DataElementTotaled = GetValue(el);
                }
                if (i == 4)
                {
                    this.Total = GetValue(el);
                }
                if (i == 5)
                {
                    this.TotalQualifier1 = GetValue(el);
                }
                if (i == 6)
                {
                    this.DataElementTotaled1 = GetValue(el);
                }
                if (i == 7)
                {
                    this.Total1 = GetValue(el);
                }
                if (i == 8)
                {
                    this.TotalQualifier2 = GetValue(el);
                }
                if (i == 9)
                {
                    this.DataElementTotaled2 = GetValue(el);
                }
                if (i == 10)
                {
                    this.Total2 = GetValue(el);
                }
            }
        }
    }


}
