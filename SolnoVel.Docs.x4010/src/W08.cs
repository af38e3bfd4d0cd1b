/*
 * Converts between a segment tagged W08 and nine string properties. Write lists the tag and the
 * properties in one fixed order on the WriteArguments values, between the base Write and
 * WriteToBuffer. Load assigns each element of a LightWeightSegment, through GetValue, to the
 * property at the matching position after the tag.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W08 : DocumentSegment
    {
        #region " Constructors "
        public W08()
        {
            this.Name = "W08";
        }
        #endregion

        #region " Properties "
        public String TransportationMethodTypeCode { get; set; }
        public String StandardCarrierAlphaCode { get; set; }
        public String Routing { get; set; }
        public String EquipmentInitial { get; set; }
        public String EquipmentNumber { get; set; }
        public String SealNumber { get; set; }
        /// <summary>
        /// SealNumber1 is a second seal slot, written directly after SealNumber and loaded from
        /// index 6, one past it.
        /// </summary>
        public String SealNumber1 { get; set; }
        public String SealStatusCode { get; set; }
        public String UnitLoadOptionCode { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            // The base Write is called before the values are added and WriteToBuffer after, so the
            // order of the Add calls below is the order of the values handed on.
            base.Write(w);
            w.Values.Add("W08");
            w.Values.Add(this.TransportationMethodTypeCode);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.Routing);
            w.Values.Add(this.EquipmentInitial);
            w.Values.Add(this.EquipmentNumber);
            w.Values.Add(this.SealNumber);
            w.Values.Add(this.SealNumber1);
            w.Values.Add(this.SealStatusCode);
            w.Values.Add(this.UnitLoadOptionCode);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Loading sets only the properties whose index exists. A segment of three elements
            // sets the first three and leaves EquipmentInitial onward unchanged, while indices
            // above 8 are skipped.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.TransportationMethodTypeCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.StandardCarrierAlphaCode = this.GetValue(elem);
                        break;
                    case 2:
                        this.Routing = this.GetValue(elem);
                        break;
                    case 3:
                        this.EquipmentInitial = this.GetValue(elem);
                        break;
                    case 4:
                        this.EquipmentNumber = this.GetValue(elem);
                        break;
                    case 5:
                        this.SealNumber = this.GetValue(elem);
                        break;
                    case 6:
                        this.SealNumber1 = this.GetValue(elem);
                        break;
                    case 7:
                        this.SealStatusCode = this.GetValue(elem);
                        break;
                    case 8:
                        this.UnitLoadOptionCode = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
