/*
 * Maps an MOA segment to nine string properties: a percentage, three monetary amounts and five
 * reference identifications. Write emits the id followed by the nine values in declaration order,
 * for ten values in all, then calls WriteToBuffer. Load assigns element index n to the property in
 * position n + 1 of that order. The numbered names do not follow element order: MonetaryAmount1
 * sits at index 1, while MonetaryAmount2 and MonetaryAmount3 come after the five references at
 * indexes 7 and 8.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class MOA : DocumentSegment
    {

        public MOA()
        {
            Name = "MOA";
        }

        /// <summary>
        /// Percentage.
        /// </summary>
        public String Percentage { get; set; }
        /// <summary>
        /// Monetary Amount.
        /// </summary>
        public String MonetaryAmount1 { get; set; }
        /// <summary>
        /// Reference Identification.
        /// </summary>
        public String ReferenceIdentification1 { get; set; }
        /// <summary>
        /// Reference Identification.
        /// </summary>
        public String ReferenceIdentification2 { get; set; }
        /// <summary>
        /// Reference Identification.
        /// </summary>
        public String ReferenceIdentification3 { get; set; }
        /// <summary>
        /// Reference Identification.
        /// </summary>
        public String ReferenceIdentification4 { get; set; }
        /// <summary>
        /// Reference Identification.
        /// </summary>
        public String ReferenceIdentification5 { get; set; }
        /// <summary>
        /// Monetary Amount.
        /// </summary>
        public String MonetaryAmount2 { get; set; }
        /// <summary>
        /// MonetaryAmount.
        /// </summary>
        public String MonetaryAmount3 { get; set; }

        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The percentage comes first after the id, followed by MonetaryAmount1 and then the
            // five reference values, so slot order rather than name order defines the layout.
            w.Values.Add("MOA");
            w.Values.Add(this.Percentage);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.ReferenceIdentification2);
            w.Values.Add(this.ReferenceIdentification3);
            w.Values.Add(this.ReferenceIdentification4);
            w.Values.Add(this.ReferenceIdentification5);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.MonetaryAmount3);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Example: a segment with eight elements fills indexes 0 to 7, which sets everything
            // up to MonetaryAmount2 and leaves MonetaryAmount3 at its previous value. Elements
            // past index 8 are ignored.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.Percentage = this.GetValue(se);
                        break;
                    case 1:
                        this.MonetaryAmount1 = this.GetValue(se);
                        break;
                    case 2:
                        this.ReferenceIdentification1 = this.GetValue(se);
                        break;
                    case 3:
                        this.ReferenceIdentification2 = this.GetValue(se);
                        break;
                    case 4:
                        this.ReferenceIdentification3 = this.GetValue(se);
                        break;
                    case 5:
                        this.ReferenceIdentification4 = this.GetValue(se);
                        break;
                    case 6:
                        this.ReferenceIdentification5 = this.GetValue(se);
                        break;
                    // Index 7 follows the last reference identification, which is why the second
                    // amount is not next to the first.
                    case 7:
                        this.MonetaryAmount2 = this.GetValue(se);
                        break;
                    case 8:
                        this.MonetaryAmount3 = this.GetValue(se);
                        break;
                }
                i++;
            }
        }
    }
}
