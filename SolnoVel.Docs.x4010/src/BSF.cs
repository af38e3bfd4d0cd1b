/*
 * Holds a BSF segment's three codes as strings and writes or loads them by fixed position: class
 * of trade first, then the qualifier, then the industry code. Write prefixes the tag and calls
 * WriteToBuffer, and Load maps elements 0 to 2.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BSF : DocumentSegment
    {
        public BSF()
        {
            this.Name = "BSF";
        }

        public string ClassOfTradeCode { get; set; }
        public string CodeListQualifierCode { get; set; }
        public string IndustryCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BSF");
            w.Values.Add(ClassOfTradeCode);
            w.Values.Add(CodeListQualifierCode);
            w.Values.Add(IndustryCode);
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// An element list shorter than three leaves the missing codes as they were. Entries beyond
        /// index 2 are not read.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.ClassOfTradeCode = GetValue(el);
                }
                if (i == 1)
                {
                    this.CodeListQualifierCode = GetValue(el);
                }
                if (i == 2)
                {
                    this.IndustryCode = GetValue(el);
                }
            }
        }
    }


}
