/*
 * Maps an N3 segment to two address lines. Write adds the id and both lines, and Load reads them
 * from element indexes 0 and 1.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class N3 : DocumentSegment
    {

        public N3()
        {
            Name = "N3";
        }

        /// <summary>
        /// Address Information.
        /// </summary>
        public String AddressInformation1 { get; set; }
        /// <summary>
        /// Address Information.
        /// </summary>
        public String AddressInformation2 { get; set; }


        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // AddressInformation2 is always added, even when it was never set, so the written
            // values always number three, id included.
            w.Values.Add("N3");
            w.Values.Add(this.AddressInformation1);
            w.Values.Add(this.AddressInformation2);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A single-element segment sets only AddressInformation1. Any elements beyond index 1
            // are ignored.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.AddressInformation1 = this.GetValue(se);
                        break;
                    case 1:
                        this.AddressInformation2 = this.GetValue(se);
                        break;
                }
                i++;
            }
        }
    }
}
