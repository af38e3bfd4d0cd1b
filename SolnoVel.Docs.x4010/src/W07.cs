/*
 * Converts between a segment tagged W07 and eleven string properties, several of which come in
 * qualifier and ID pairs. Write adds the tag and then each property, in a fixed order, to the
 * WriteArguments values, between the base Write call and WriteToBuffer. Load copies each element
 * of a LightWeightSegment, through GetValue, into the property that Write puts at that position
 * after the tag.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W07 : DocumentSegment
    {
        #region " Constructors "
        public W07()
        {
            this.Name = "W07";
        }
        #endregion

        #region " Properties "
        public String QuantityReceived { get; set; }
        public String UnitOrBasisForMeasurementCode { get; set; }
        public String UPCCaseCode { get; set; }
        public String ProductServiceIDQualifier { get; set; }
        public String ProductServiceID { get; set; }
        /// <summary>
        /// The numbered qualifier and ID pairs are separate positions, not a list. The unnumbered
        /// pair is values 4 and 5 after the tag, and the pair ending in 1 is 6 and 7. The pair
        /// ending in 2 is 10 and 11, separated from the others by the lot number and adjustment
        /// identifier.
        /// </summary>
        public String ProductServiceIDQualifier1 { get; set; }
        public String ProductServiceID1 { get; set; }
        public String WarehouseLotNumber { get; set; }
        public String WarehouseDetailAdjustmentIdentifier { get; set; }
        public String ProductServiceIDQualifier2 { get; set; }
        public String ProductServiceID2 { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("W07");
            // Each Add runs whether or not the property is set, so an unset field does not shift
            // the ones after it.
            w.Values.Add(this.QuantityReceived);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.UPCCaseCode);
            w.Values.Add(this.ProductServiceIDQualifier);
            w.Values.Add(this.ProductServiceID);
            w.Values.Add(this.ProductServiceIDQualifier1);
            w.Values.Add(this.ProductServiceID1);
            w.Values.Add(this.WarehouseLotNumber);
            w.Values.Add(this.WarehouseDetailAdjustmentIdentifier);
            w.Values.Add(this.ProductServiceIDQualifier2);
            w.Values.Add(this.ProductServiceID2);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 10 fall outside the switch and are ignored; a shorter segment
            // leaves the remaining properties as they were.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.QuantityReceived = this.GetValue(elem);
                        break;
                    case 1:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(elem);
                        break;
                    case 2:
                        this.UPCCaseCode = this.GetValue(elem);
                        break;
                    case 3:
                        this.ProductServiceIDQualifier = this.GetValue(elem);
                        break;
                    case 4:
                        this.ProductServiceID = this.GetValue(elem);
                        break;
                    case 5:
                        this.ProductServiceIDQualifier1 = this.GetValue(elem);
                        break;
                    case 6:
                        this.ProductServiceID1 = this.GetValue(elem);
                        break;
                    case 7:
                        this.WarehouseLotNumber = this.GetValue(elem);
                        break;
                    case 8:
                        this.WarehouseDetailAdjustmentIdentifier = this.GetValue(elem);
                        break;
                    case 9:
                        this.ProductServiceIDQualifier2 = this.GetValue(elem);
                        break;
                    case 10:
                        this.ProductServiceID2 = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
