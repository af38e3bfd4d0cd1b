/*
 * Converts between a segment tagged W10 and nine string properties covering unit load, pallets,
 * seals and two temperature readings. Write adds the tag and the properties in a fixed order to
 * the WriteArguments values, between the base Write and WriteToBuffer. Load fills each property
 * from the LightWeightSegment element at the same position, through GetValue.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W10 : DocumentSegment
    {
        #region " Constructors "
        public W10()
        {
            this.Name = "W10";
        }
        #endregion

        #region " Properties "
        public String UnitLoadOptionCode { get; set; }
        public String QuantityOfPalletsShipped { get; set; }
        public String PalletExchangeCode { get; set; }
        /// <summary>
        /// SealNumber and SealNumber1 are two seal slots at values 4 and 5 after the tag. The
        /// temperature and unit fields follow in two pairs, at 6 and 7 and at 8 and 9.
        /// </summary>
        public String SealNumber { get; set; }
        public String SealNumber1 { get; set; }
        public String Temperature { get; set; }
        public String UnitOrBasisForMeasurementCode { get; set; }
        public String Temperature1 { get; set; }
        public String UnitOrBasisForMeasurementCode1 { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("W10");
            // Each Add runs even when the property is unset, keeping each later field at its
            // position.
            w.Values.Add(this.UnitLoadOptionCode);
            w.Values.Add(this.QuantityOfPalletsShipped);
            w.Values.Add(this.PalletExchangeCode);
            w.Values.Add(this.SealNumber);
            w.Values.Add(this.SealNumber1);
            w.Values.Add(this.Temperature);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Temperature1);
            w.Values.Add(this.UnitOrBasisForMeasurementCode1);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // With a segment of four elements, only the first four properties, up to SealNumber,
            // are replaced. The rest keep their prior values, and indices past 8 match no case.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.UnitLoadOptionCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.QuantityOfPalletsShipped = this.GetValue(elem);
                        break;
                    case 2:
                        this.PalletExchangeCode = this.GetValue(elem);
                        break;
                    case 3:
                        this.SealNumber = this.GetValue(elem);
                        break;
                    case 4:
                        this.SealNumber1 = this.GetValue(elem);
                        break;
                    case 5:
                        this.Temperature = this.GetValue(elem);
                        break;
                    case 6:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(elem);
                        break;
                    case 7:
                        this.Temperature1 = this.GetValue(elem);
                        break;
                    case 8:
                        this.UnitOrBasisForMeasurementCode1 = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
