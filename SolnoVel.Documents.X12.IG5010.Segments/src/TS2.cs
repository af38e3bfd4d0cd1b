/*
 * Carries the nineteen values of a TS2 segment, a mix of monetary amounts and quantities, as
 * untyped strings and copies them to and from the segment form by position. Write lists them after
 * the segment id, and Load reads them back by element index. Both follow the same interleaved
 * order rather than grouping amounts and quantities. The numbers in the property names count
 * within each kind, not positions in the segment.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class TS2 : DocumentSegment
    {
        public TS2()
        {
            Name = "TS2"; //Unique Identifier (3 Bytes)
        }

        #region Document Value Properties

        /// <summary>
        /// The properties are declared in segment order, so the numeric suffixes jump: Quantity1
        /// sits between MonetaryAmount6 and MonetaryAmount7.
        /// </summary>
        public string MonetaryAmount1 { get; set; }
        public string MonetaryAmount2 { get; set; }
        public string MonetaryAmount3 { get; set; }
        public string MonetaryAmount4 { get; set; }
        public string MonetaryAmount5 { get; set; }
        public string MonetaryAmount6 { get; set; }
        public string Quantity1 { get; set; }
        public string MonetaryAmount7 { get; set; }
        public string MonetaryAmount8 { get; set; }
        public string Quantity2 { get; set; }
        public string Quantity3 { get; set; }
        public string Quantity4 { get; set; }
        public string Quantity5 { get; set; }
        public string Quantity6 { get; set; }
        public string MonetaryAmount9 { get; set; }
        public string Quantity7 { get; set; }
        public string MonetaryAmount10 { get; set; }
        public string MonetaryAmount11 { get; set; }
        public string MonetaryAmount12 { get; set; }

        #endregion

        /// <summary>
        /// The order follows segment position, not the numbers in the names. For example, Quantity1
        /// is written seventh after the id and MonetaryAmount9 fifteenth, matching Load's cases 6
        /// and 14. Moving a line here without changing Load puts every later value into the wrong
        /// property on a round trip.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w); //This must be calls so document settings can be implemented for the segment
            w.Values.Add("TS2"); //Segment Id
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(MonetaryAmount3);
            w.Values.Add(MonetaryAmount4);
            w.Values.Add(MonetaryAmount5);
            w.Values.Add(MonetaryAmount6);
            w.Values.Add(Quantity1);
            w.Values.Add(MonetaryAmount7);
            w.Values.Add(MonetaryAmount8);
            w.Values.Add(Quantity2);
            w.Values.Add(Quantity3);
            w.Values.Add(Quantity4);
            w.Values.Add(Quantity5);
            w.Values.Add(Quantity6);
            w.Values.Add(MonetaryAmount9);
            w.Values.Add(Quantity7);
            w.Values.Add(MonetaryAmount10);
            w.Values.Add(MonetaryAmount11);
            w.Values.Add(MonetaryAmount12);
            WriteToBuffer(w); //This must be calls so document settings can be implemented for the segment
        }

        /// <summary>
        /// Element index n sets the property written as value n+1 after the id. Indices from 19 on
        /// are ignored. A shorter segment leaves the trailing properties holding their earlier
        /// values, since nothing is cleared first.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int elm = 0; elm < segment.Elements.Count; elm++)
            {
                LightWeightElement e = segment.Elements[elm];
                switch (elm)
                {
                    case 0:
                        MonetaryAmount1 = GetValue(e);
                        break;

                    case 1:
                        MonetaryAmount2 = GetValue(e);
                        break;

                    case 2:
                        MonetaryAmount3 = GetValue(e);
                        break;

                    case 3:
                        MonetaryAmount4 = GetValue(e);
                        break;

                    case 4:
                        MonetaryAmount5 = GetValue(e);
                        break;

                    case 5:
                        MonetaryAmount6 = GetValue(e);
                        break;

                    // Index 6 is the first quantity. Indices 9 to 13 are Quantity2 to Quantity6
                    // and index 15 is Quantity7, while all other indices from 0 to 18 hold
                    // amounts.
                    case 6:
                        Quantity1 = GetValue(e);
                        break;

                    case 7:
                        MonetaryAmount7 = GetValue(e);
                        break;

                    case 8:
                        MonetaryAmount8 = GetValue(e);
                        break;

                    case 9:
                        Quantity2 = GetValue(e);
                        break;

                    case 10:
                        Quantity3 = GetValue(e);
                        break;

                    case 11:
                        Quantity4 = GetValue(e);
                        break;

                    case 12:
                        Quantity5 = GetValue(e);
                        break;

                    case 13:
                        Quantity6 = GetValue(e);
                        break;

                    case 14:
                        MonetaryAmount9 = GetValue(e);
                        break;

                    case 15:
                        Quantity7 = GetValue(e);
                        break;

                    case 16:
                        MonetaryAmount10 = GetValue(e);
                        break;

                    case 17:
                        MonetaryAmount11 = GetValue(e);
                        break;

                    case 18:
                        MonetaryAmount12 = GetValue(e);
                        break;
                }
            }
        }
    }
}
