/*
 * Maps an NTE segment to a note reference code and its description text. Write emits them after
 * the id, and Load reads them from element indexes 0 and 1.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class NTE : DocumentSegment
    {

        public NTE()
        {
            Name = "NTE";
        }

        /// <summary>
        /// Note Reference Code.
        /// </summary>
        public String NoteReferenceCode { get; set; }
        /// <summary>
        /// Description.
        /// </summary>
        public String Description { get; set; }

        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The code comes first and the free text second, matching cases 0 and 1 in Load.
            w.Values.Add("NTE");
            w.Values.Add(this.NoteReferenceCode);
            w.Values.Add(this.Description);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A missing description element leaves Description at its prior value, and any extra
            // elements are ignored.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.NoteReferenceCode = this.GetValue(se);
                        break;
                    case 1:
                        this.Description = this.GetValue(se);
                        break;
                }
                i++;
            }
        }
    }
}
