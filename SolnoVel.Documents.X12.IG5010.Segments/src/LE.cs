/*
 * Maps an LE segment to a single loop identifier code, written after the id and read back from the
 * first element.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class LE : DocumentSegment
    {

        public LE()
        {
            Name = "LE";
        }

        /// <summary>
        /// Loop Identifier Code.
        /// </summary>
        public String LoopIdentifierCode { get; set; }

        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("LE");
            w.Values.Add(this.LoopIdentifierCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only index 0 is used, so any further elements are ignored. An empty element list
            // leaves LoopIdentifierCode unchanged.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.LoopIdentifierCode = this.GetValue(se);
                        break;
                }
                i++;
            }
        }
    }
}
