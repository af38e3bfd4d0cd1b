/*
 * Maps a BHT segment to six string properties and back. Write runs the base step, appends the id
 * and the six values to w.Values in a fixed order, then calls WriteToBuffer. Load copies the
 * parsed elements into the same properties by position. The order of the Add calls in Write must
 * match the case numbers in Load, because position is the only thing linking a value to its
 * property.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class BHT : DocumentSegment
    {

        public BHT()
        {
            // Write adds the same literal as its first value, so the two must change together.
            Name = "BHT";
        }

        /// <summary>
        /// Hierarchical Structure Code.
        /// </summary>
        public String HierarchicalStructureCode { get; set; }
        /// <summary>
        /// Transaction Set Purpose Code.
        /// </summary>
        public String TransactionSetPurposeCode { get; set; }
        /// <summary>
        /// Reference Identification.
        /// </summary>
        public String ReferenceIdentification { get; set; }
        /// <summary>
        /// Date.
        /// </summary>
        public String Date { get; set; }
        /// <summary>
        /// Time.
        /// </summary>
        public String Time { get; set; }
        /// <summary>
        /// Transaction Type Code.
        /// </summary>
        public String TransactionTypeCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The id fills the first slot, so HierarchicalStructureCode is the second value and
            // TransactionTypeCode is the seventh.
            w.Values.Add("BHT");
            w.Values.Add(this.HierarchicalStructureCode);
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.TransactionTypeCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // i counts from 0, and case 0 is the value Write emits right after the id, so
            // segment.Elements is read as the list without the id. Elements past index 5 are
            // ignored, and a shorter list leaves the later properties at their previous values.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.HierarchicalStructureCode = this.GetValue(se);
                        break;
                    case 1:
                        this.TransactionSetPurposeCode = this.GetValue(se);
                        break;
                    case 2:
                        this.ReferenceIdentification = this.GetValue(se);
                        break;
                    case 3:
                        this.Date = this.GetValue(se);
                        break;
                    case 4:
                        this.Time = this.GetValue(se);
                        break;
                    case 5:
                        this.TransactionTypeCode = this.GetValue(se);
                        break;
                }
                i++;
            }
        }

        public override String ToString()
        {
            // Adds nothing to the base representation.
            return base.ToString();
        }
    }
}
