/*
 * Converts between a segment tagged W14 and five quantity strings. Write adds the tag and the five
 * in a fixed order between the base Write call and WriteToBuffer. Load reads them back from
 * elements 0 to 4 of a LightWeightSegment through GetValue.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W14 : DocumentSegment
    {
        #region " Constructors "
        public W14()
        {
            this.Name = "W14";
        }
        #endregion

        #region " Properties "
        /// <summary>
        /// The five quantities are kept as separate strings; nothing compares received, shipped and
        /// damaged counts or checks that they add up.
        /// </summary>
        public String QuantityReceived { get; set; }
        public String NumberOfUnitsShipped { get; set; }
        public String QuantityDamagedOnHold { get; set; }
        public String LadingQuantityReceived { get; set; }
        public String LadingQuantity { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("W14");
            w.Values.Add(this.QuantityReceived);
            w.Values.Add(this.NumberOfUnitsShipped);
            w.Values.Add(this.QuantityDamagedOnHold);
            w.Values.Add(this.LadingQuantityReceived);
            w.Values.Add(this.LadingQuantity);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Each index maps to one property. With three elements, LadingQuantityReceived and
            // LadingQuantity keep their previous values, and extra elements past index 4 are
            // skipped.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.QuantityReceived = this.GetValue(elem);
                        break;
                    case 1:
                        this.NumberOfUnitsShipped = this.GetValue(elem);
                        break;
                    case 2:
                        this.QuantityDamagedOnHold = this.GetValue(elem);
                        break;
                    case 3:
                        this.LadingQuantityReceived = this.GetValue(elem);
                        break;
                    case 4:
                        this.LadingQuantity = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
