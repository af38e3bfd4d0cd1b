/*
 * Converts between a segment tagged W18 and three string properties: a probe location code, a
 * temperature and its unit code. Write adds the tag and the three in that order between the base
 * Write call and WriteToBuffer. Load reads elements 0 to 2 into them through GetValue.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W18 : DocumentSegment
    {
        #region " Constructors "
        public W18()
        {
            this.Name = "W18";
        }
        #endregion

        #region " Properties "
        public String TemperatureProbeLocationCode { get; set; }
        /// <summary>
        /// Temperature is text, so a reading is added exactly as loaded or assigned, with no
        /// numeric conversion.
        /// </summary>
        public String Temperature { get; set; }
        public String UnitOrBasisForMeasurementCode { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("W18");
            w.Values.Add(this.TemperatureProbeLocationCode);
            w.Values.Add(this.Temperature);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Elements beyond the third are ignored, and a segment with fewer elements leaves the
            // unread properties unchanged.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.TemperatureProbeLocationCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.Temperature = this.GetValue(elem);
                        break;
                    case 2:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
