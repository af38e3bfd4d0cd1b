/*
 * Converts between a segment tagged W19 and eighteen string properties covering an adjustment
 * reason, a credit or debit quantity, product identifiers, lot, weights and an inventory
 * transaction type. Write adds the tag and every property, in one fixed order, to the
 * WriteArguments values between the base Write call and WriteToBuffer. Load uses each element's
 * index in a LightWeightSegment to pick, through GetValue, the property at the same position after
 * the tag. The Add calls and the switch cases must stay in the same order.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W19 : DocumentSegment
    {
        #region " Constructors "
        public W19()
        {
            this.Name = "W19";
        }
        #endregion

        #region " Properties "
        public String QuantityOrStatusAdjustmentReasonCode { get; set; }
        /// <summary>
        /// CreditDebitQuantity is held as text, so any sign in it is kept as given rather than
        /// applied here.
        /// </summary>
        public String CreditDebitQuantity { get; set; }
        public String UnitOrBasisForMeasurementCode { get; set; }
        public String UPCCaseCode { get; set; }
        public String ProductServiceIDQualifier { get; set; }
        public String ProductServiceID { get; set; }
        /// <summary>
        /// The qualifier and ID pairs are fixed slots. The unnumbered pair is values 5 and 6 after
        /// the tag, and the pair ending in 1 is 7 and 8. The pair ending in 2 closes the segment at
        /// 17 and 18.
        /// </summary>
        public String ProductServiceIDQualifier1 { get; set; }
        public String ProductServiceID1 { get; set; }
        public String WarehouseLotNumber { get; set; }
        public String Weight { get; set; }
        public String WeightQualifier { get; set; }
        public String WeightUnitCode { get; set; }
        /// <summary>
        /// The second weight triple sits at 13 to 15, after the first at 10 to 12. Unlike in W12,
        /// it is followed by InventoryTransactionTypeCode rather than a UPC code.
        /// </summary>
        public String Weight1 { get; set; }
        public String WeightQualifier1 { get; set; }
        public String WeightUnitCode1 { get; set; }
        public String InventoryTransactionTypeCode { get; set; }
        public String ProductServiceIDQualifier2 { get; set; }
        public String ProductServiceID2 { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("W19");
            // Each Add runs whether or not the property is set, so an unset field does not shift
            // those after it.
            w.Values.Add(this.QuantityOrStatusAdjustmentReasonCode);
            w.Values.Add(this.CreditDebitQuantity);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.UPCCaseCode);
            w.Values.Add(this.ProductServiceIDQualifier);
            w.Values.Add(this.ProductServiceID);
            w.Values.Add(this.ProductServiceIDQualifier1);
            w.Values.Add(this.ProductServiceID1);
            w.Values.Add(this.WarehouseLotNumber);
            w.Values.Add(this.Weight);
            w.Values.Add(this.WeightQualifier);
            w.Values.Add(this.WeightUnitCode);
            w.Values.Add(this.Weight1);
            w.Values.Add(this.WeightQualifier1);
            w.Values.Add(this.WeightUnitCode1);
            w.Values.Add(this.InventoryTransactionTypeCode);
            w.Values.Add(this.ProductServiceIDQualifier2);
            w.Values.Add(this.ProductServiceID2);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // With nine elements, the load fills the properties through WarehouseLotNumber and
            // leaves Weight onward unchanged; indices above 17 have no case.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                // Case k fills the property that Write adds as value k+1 after the tag, so a new
                // field needs both a new Add call and a new case at the same position.
                switch(i)
                {
                    case 0:
                        this.QuantityOrStatusAdjustmentReasonCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.CreditDebitQuantity = this.GetValue(elem);
                        break;
                    case 2:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(elem);
                        break;
                    case 3:
                        this.UPCCaseCode = this.GetValue(elem);
                        break;
                    case 4:
                        this.ProductServiceIDQualifier = this.GetValue(elem);
                        break;
                    case 5:
                        this.ProductServiceID = this.GetValue(elem);
                        break;
                    case 6:
                        this.ProductServiceIDQualifier1 = this.GetValue(elem);
                        break;
                    case 7:
                        this.ProductServiceID1 = this.GetValue(elem);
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
                        this.InventoryTransactionTypeCode = this.GetValue(elem);
                        break;
                    case 16:
                        this.ProductServiceIDQualifier2 = this.GetValue(elem);
                        break;
                    case 17:
                        this.ProductServiceID2 = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
