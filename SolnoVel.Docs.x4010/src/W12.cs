/*
 * Converts between a segment tagged W12 and twenty-two string properties covering quantities,
 * product identifiers, weights and lot data. Write adds the tag and then every property, in one
 * fixed order, to the WriteArguments values between the base Write call and WriteToBuffer. Load
 * walks a LightWeightSegment and uses each element's index to pick, through GetValue, the property
 * that Write puts at that position after the tag. The twenty-two Add calls and the twenty-two
 * switch cases must therefore be kept in step.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W12 : DocumentSegment
    {
        #region " Constructors "
        public W12()
        {
            this.Name = "W12";
        }
        #endregion

        #region " Properties "
        /// <summary>
        /// Quantities and weights are held as text. QuantityDifference is stored as supplied and is
        /// not worked out from QuantityOrdered and NumberOfUnitsShipped.
        /// </summary>
        public String ShipmentOrderStatusCode { get; set; }
        public String QuantityOrdered { get; set; }
        public String NumberOfUnitsShipped { get; set; }
        public String QuantityDifference { get; set; }
        public String UnitOrBasisForMeasurementCode { get; set; }
        public String UPCCaseCode { get; set; }
        public String ProductServiceIDQualifier { get; set; }
        public String ProductServiceID { get; set; }
        public String WarehouseLotNumber { get; set; }
        public String Weight { get; set; }
        public String WeightQualifier { get; set; }
        public String WeightUnitCode { get; set; }
        /// <summary>
        /// Weight1, WeightQualifier1 and WeightUnitCode1 repeat the weight triple: the first triple
        /// is values 10 to 12 after the tag, and this one is 13 to 15.
        /// </summary>
        public String Weight1 { get; set; }
        public String WeightQualifier1 { get; set; }
        public String WeightUnitCode1 { get; set; }
        /// <summary>
        /// A second UPC case code and qualifier and ID pair follow at 16 to 18. The last pair,
        /// ending in 2, sits at 21 and 22, after the change reason and the adjustment identifier.
        /// </summary>
        public String UPCCaseCode1 { get; set; }
        public String ProductServiceIDQualifier1 { get; set; }
        public String ProductServiceID1 { get; set; }
        public String LineItemChangeReasonCode { get; set; }
        public String WarehouseDetailAdjustmentIdentifier { get; set; }
        public String ProductServiceIDQualifier2 { get; set; }
        public String ProductServiceID2 { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("W12");
            // Each Add runs whether or not the property is set, so an unset field does not shift
            // the ones after it.
            w.Values.Add(this.ShipmentOrderStatusCode);
            w.Values.Add(this.QuantityOrdered);
            w.Values.Add(this.NumberOfUnitsShipped);
            w.Values.Add(this.QuantityDifference);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.UPCCaseCode);
            w.Values.Add(this.ProductServiceIDQualifier);
            w.Values.Add(this.ProductServiceID);
            w.Values.Add(this.WarehouseLotNumber);
            w.Values.Add(this.Weight);
            w.Values.Add(this.WeightQualifier);
            w.Values.Add(this.WeightUnitCode);
            w.Values.Add(this.Weight1);
            w.Values.Add(this.WeightQualifier1);
            w.Values.Add(this.WeightUnitCode1);
            w.Values.Add(this.UPCCaseCode1);
            w.Values.Add(this.ProductServiceIDQualifier1);
            w.Values.Add(this.ProductServiceID1);
            w.Values.Add(this.LineItemChangeReasonCode);
            w.Values.Add(this.WarehouseDetailAdjustmentIdentifier);
            w.Values.Add(this.ProductServiceIDQualifier2);
            w.Values.Add(this.ProductServiceID2);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // The loop goes only as far as the segment's element count. Twelve elements fill the
            // properties through WeightUnitCode and leave Weight1 onward unchanged (null on a new
            // instance).
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                // Case k fills the property that Write adds as value k+1 after the tag; an index
                // above 21 has no case, and its element is dropped.
                switch(i)
                {
                    case 0:
                        this.ShipmentOrderStatusCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.QuantityOrdered = this.GetValue(elem);
                        break;
                    case 2:
                        this.NumberOfUnitsShipped = this.GetValue(elem);
                        break;
                    case 3:
                        this.QuantityDifference = this.GetValue(elem);
                        break;
                    case 4:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(elem);
                        break;
                    case 5:
                        this.UPCCaseCode = this.GetValue(elem);
                        break;
                    case 6:
                        this.ProductServiceIDQualifier = this.GetValue(elem);
                        break;
                    case 7:
                        this.ProductServiceID = this.GetValue(elem);
                        break;
                    case 8:
                        this.WarehouseLotNumber = this.GetValue(elem);
                        break;
                    case 9:
                        this.Weight = this.GetValue(elem);
                        break;
                    case 10:
                        this.WeightQualifier = this.GetValue(elem);
                        break;
                    case 11:
                        this.WeightUnitCode = this.GetValue(elem);
                        break;
                    case 12:
                        this.Weight1 = this.GetValue(elem);
                        break;
                    case 13:
                        this.WeightQualifier1 = this.GetValue(elem);
                        break;
                    case 14:
                        this.WeightUnitCode1 = this.GetValue(elem);
                        break;
                    case 15:
                        this.UPCCaseCode1 = this.GetValue(elem);
                        break;
                    case 16:
                        this.ProductServiceIDQualifier1 = this.GetValue(elem);
                        break;
                    case 17:
                        this.ProductServiceID1 = this.GetValue(elem);
                        break;
                    case 18:
                        this.LineItemChangeReasonCode = this.GetValue(elem);
                        break;
                    case 19:
                        this.WarehouseDetailAdjustmentIdentifier = this.GetValue(elem);
                        break;
                    case 20:
                        this.ProductServiceIDQualifier2 = this.GetValue(elem);
                        break;
                    case 21:
                        // ProductServiceID2 is the last mapped index, so a new field needs an Add
                        // call after it in Write and a case 22 here.
                        this.ProductServiceID2 = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
