/*
 * Converts between a segment tagged W13 and five string properties: a quantity, its unit code, a
 * receiving condition, a lot number and a damage reason. Write adds the tag and these in that
 * order between the base Write call and WriteToBuffer. Load reads them back from elements 0 to 4
 * through GetValue.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W13 : DocumentSegment
    {
        #region " Constructors "
        public W13()
        {
            this.Name = "W13";
        }
        #endregion

        #region " Properties "
        public String Quantity { get; set; }
        public String UnitOrBasisForMeasurementCode { get; set; }
        public String ReceivingConditionCode { get; set; }
        public String WarehouseLotNumber { get; set; }
        public String DamageReasonCode { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("W13");
            // Quantity stays a string, so whatever text was loaded or assigned is added without
            // numeric conversion.
            w.Values.Add(this.Quantity);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.ReceivingConditionCode);
            w.Values.Add(this.WarehouseLotNumber);
            w.Values.Add(this.DamageReasonCode);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Only indices 0 to 4 have cases. A segment of two elements fills Quantity and the
            // unit code and leaves the rest unchanged, and a sixth or later element is ignored.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.Quantity = this.GetValue(elem);
                        break;
                    case 1:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(elem);
                        break;
                    case 2:
                        this.ReceivingConditionCode = this.GetValue(elem);
                        break;
                    case 3:
                        this.WarehouseLotNumber = this.GetValue(elem);
                        break;
                    case 4:
                        this.DamageReasonCode = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
