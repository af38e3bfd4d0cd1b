/*
 * Reads and writes a CUR segment holding two codes, mapped by position: the id first on Write,
 * then EntityIdentifierCode and CurrencyCode.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class CUR : DocumentSegment
    {

        public CUR()
        {
            Name = "CUR";
        }

        /// <summary>
        /// Entity Identifier Code.
        /// </summary>
        public String EntityIdentifierCode { get; set; }
        /// <summary>
        /// Currency Code.
        /// </summary>
        public String CurrencyCode { get; set; }

        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // Each Add fills the next slot, so swapping the two lines below would also require
            // swapping cases 0 and 1 in Load.
            w.Values.Add("CUR");
            w.Values.Add(this.EntityIdentifierCode);
            w.Values.Add(this.CurrencyCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indexes 0 and 1 are stored, and any further elements are skipped. An element
            // list with a single entry sets EntityIdentifierCode and leaves CurrencyCode
            // unchanged.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.EntityIdentifierCode = this.GetValue(se);
                        break;
                    case 1:
                        this.CurrencyCode = this.GetValue(se);
                        break;
                }
                i++;
            }
        }
    }
}
