/*
 * Converts between a segment tagged W09 and nine string properties describing equipment,
 * temperatures, a message, a vent setting, a percent and a quantity. Write adds the tag and the
 * properties in a fixed order to the WriteArguments values, between the base Write and
 * WriteToBuffer. Load puts each element of a LightWeightSegment, through GetValue, into the
 * property at the same position after the tag.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W09 : DocumentSegment
    {
        #region " Constructors "
        public W09()
        {
            this.Name = "W09";
        }
        #endregion

        #region " Properties "
        public String EquipmentDescriptionCode { get; set; }
        public String Temperature { get; set; }
        public String UnitOrBasisForMeasurementCode { get; set; }
        /// <summary>
        /// Temperature1 and UnitOrBasisForMeasurementCode1 form a second temperature and unit pair
        /// at values 4 and 5 after the tag, right behind the first pair at 2 and 3.
        /// </summary>
        public String Temperature1 { get; set; }
        public String UnitOrBasisForMeasurementCode1 { get; set; }
        public String FreeFormMessage { get; set; }
        public String VentSettingCode { get; set; }
        public String Percent { get; set; }
        public String Quantity { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("W09");
            // Temperature, Percent and Quantity stay strings, so no number formatting or rounding
            // happens on the way out.
            w.Values.Add(this.EquipmentDescriptionCode);
            w.Values.Add(this.Temperature);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Temperature1);
            w.Values.Add(this.UnitOrBasisForMeasurementCode1);
            w.Values.Add(this.FreeFormMessage);
            w.Values.Add(this.VentSettingCode);
            w.Values.Add(this.Percent);
            w.Values.Add(this.Quantity);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // The index picks the property. A segment with seven elements stops at VentSettingCode
            // and leaves Percent and Quantity as they were, and anything beyond index 8 is
            // ignored.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.EquipmentDescriptionCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.Temperature = this.GetValue(elem);
                        break;
                    case 2:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(elem);
                        break;
                    case 3:
                        this.Temperature1 = this.GetValue(elem);
                        break;
                    case 4:
                        this.UnitOrBasisForMeasurementCode1 = this.GetValue(elem);
                        break;
                    case 5:
                        this.FreeFormMessage = this.GetValue(elem);
                        break;
                    case 6:
                        this.VentSettingCode = this.GetValue(elem);
                        break;
                    case 7:
                        this.Percent = this.GetValue(elem);
                        break;
                    case 8:
                        this.Quantity = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
