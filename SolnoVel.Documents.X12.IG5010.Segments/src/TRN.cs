/*
 * Maps a TRN segment to a trace type code, two reference identifications and an originating
 * company identifier. Write adds the id and the four values, and Load reads them back by position.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class TRN : DocumentSegment
    {
        public TRN()
        {
            Name = "TRN";
        }

        /// <summary>
        /// Trace Type Code.
        /// </summary>
        public String TraceTypeCode { get; set; }
        /// <summary>
        /// Reference Identification.
        /// </summary>
        public String ReferenceIdentification1 { get; set; }
        /// <summary>
        /// Originating Company Identifier.
        /// </summary>
        public String OriginatingCompanyIdentifier { get; set; }
        /// <summary>
        /// Reference Identification.
        /// </summary>
        public String ReferenceIdentification2 { get; set; }

        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // OriginatingCompanyIdentifier sits between the two reference values, in the fourth
            // slot counting the id, so the numbered references are not adjacent.
            w.Values.Add("TRN");
            w.Values.Add(this.TraceTypeCode);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.OriginatingCompanyIdentifier);
            w.Values.Add(this.ReferenceIdentification2);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Index 1 maps to ReferenceIdentification1 and index 3 to ReferenceIdentification2.
            // Any later elements are ignored, and a three-element segment leaves
            // ReferenceIdentification2 unchanged.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.TraceTypeCode = this.GetValue(se);
                        break;
                    case 1:
                        this.ReferenceIdentification1 = this.GetValue(se);
                        break;
                    case 2:
                        this.OriginatingCompanyIdentifier = this.GetValue(se);
                        break;
                    case 3:
                        this.ReferenceIdentification2 = this.GetValue(se);
                        break;
                }
                i++;
            }
        }
    }
}
