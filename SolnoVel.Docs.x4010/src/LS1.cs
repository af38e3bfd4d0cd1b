/*
 * Holds an LS1 segment's seven string elements. Load copies them from the parsed segment by index,
 * and Write emits the tag and the same seven in that order. The two methods must therefore list
 * the elements in matching sequence.
 */
namespace SolnoVel.Docs.x4010
{
    public class LS1 : DocumentSegment
    {
        public LS1()
        {
            this.Name = "LS1";
        }

        public string Quantity { get; set; }

        public string AssignedIdentification { get; set; }

        public string ChangeOrResponseTypeCode { get; set; }

        /// <summary>
        /// The four ProductServiceID properties occupy elements 3 to 6 in sequence.
        /// </summary>
        public string ProductServiceID { get; set; }

        public string ProductServiceID1 { get; set; }

        public string ProductServiceID2 { get; set; }

        public string ProductServiceID3 { get; set; }

        /// <summary>
        /// Entry 0 is the tag, so ProductServiceID (element 3) is entry 4 and ProductServiceID3
        /// (element 6) is entry 7.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LS1");
            w.Values.Add(Quantity);
            w.Values.Add(AssignedIdentification);
            w.Values.Add(ChangeOrResponseTypeCode);
            w.Values.Add(ProductServiceID);
            w.Values.Add(ProductServiceID1);
            w.Values.Add(ProductServiceID2);
            w.Values.Add(ProductServiceID3);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// The switch covers indices 0 to 6 only, so extra elements are skipped. Absent elements
        /// leave their properties untouched, which means null on a fresh instance.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        Quantity = GetValue(element);
                        break;
                    case 1:
                        AssignedIdentification = GetValue(element);
                        break;
                    case 2:
                        ChangeOrResponseTypeCode = GetValue(element);
                        break;
                    case 3:
                        ProductServiceID = GetValue(element);
                        break;
                    case 4:
                        ProductServiceID1 = GetValue(element);
                        break;
                    case 5:
                        ProductServiceID2 = GetValue(element);
                        break;
                    case 6:
                        ProductServiceID3 = GetValue(element);
                        break;
                }
            }
        }
    }
}
