/*
 * Maps a K3 segment to its fixed-format text and a record format code. Write adds the id and the
 * two values in that order, then calls WriteToBuffer, and Load restores them from element indexes
 * 0 and 1.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class K3 : DocumentSegment
    {

        public K3()
        {
            Name = "K3";
        }

        /// <summary>
        /// Fixed format information.
        /// </summary>
        public String FixedFormatInformation { get; set; }
        /// <summary>
        /// Record Format Code.
        /// </summary>
        public String RecordFormatCode { get; set; }

        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The fixed-format text goes in the first slot after the id, and RecordFormatCode goes
            // in the second.
            w.Values.Add("K3");
            w.Values.Add(this.FixedFormatInformation);
            w.Values.Add(this.RecordFormatCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements after index 1 are not read, and a missing second element leaves
            // RecordFormatCode as it was.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.FixedFormatInformation = this.GetValue(se);
                        break;
                    case 1:
                        this.RecordFormatCode = this.GetValue(se);
                        break;
                }
                i++;
            }
        }
    }
}
