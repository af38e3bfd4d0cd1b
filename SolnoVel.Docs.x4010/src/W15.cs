/*
 * Converts between a segment tagged W15 and six string properties: a date, two adjustment numbers
 * and three codes. Write adds the tag and the six in a fixed order between the base Write call and
 * WriteToBuffer. Load reads them back from elements 0 to 5 of a LightWeightSegment through
 * GetValue.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W15 : DocumentSegment
    {
        #region " Constructors "
        public W15()
        {
            this.Name = "W15";
        }
        #endregion

        #region " Properties "
        public String Date { get; set; }
        public String AdjustmentNumber { get; set; }
        /// <summary>
        /// AdjustmentNumber1 is a second adjustment number, written right after AdjustmentNumber
        /// and read from index 2.
        /// </summary>
        public String AdjustmentNumber1 { get; set; }
        public String TransactionSetPurposeCode { get; set; }
        public String TransactionTypeCode { get; set; }
        public String ActionCode { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("W15");
            // Date leads the values here, so it is the first value added after the tag and the one
            // Load reads from index 0.
            w.Values.Add(this.Date);
            w.Values.Add(this.AdjustmentNumber);
            w.Values.Add(this.AdjustmentNumber1);
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.ActionCode);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // A shorter segment leaves the trailing codes as they were, and indices past 5 match
            // no case.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.Date = this.GetValue(elem);
                        break;
                    case 1:
                        this.AdjustmentNumber = this.GetValue(elem);
                        break;
                    case 2:
                        this.AdjustmentNumber1 = this.GetValue(elem);
                        break;
                    case 3:
                        this.TransactionSetPurposeCode = this.GetValue(elem);
                        break;
                    case 4:
                        this.TransactionTypeCode = this.GetValue(elem);
                        break;
                    case 5:
                        this.ActionCode = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
