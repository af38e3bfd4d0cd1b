/*
 * Represents a W01 segment of sixteen string fields exchanged with a positional element list.
 * Write appends the literal tag and each field in declaration order before handing the arguments
 * to the base buffer writer. Load assigns element i to the i-th field after that tag. Product
 * identifiers appear as three qualifier and ID pairs at fixed positions. QuantityOrdered is kept
 * as text, so nothing here checks or converts numbers.
 */
namespace SolnoVel.Docs.x4010 {
    public class W01 : DocumentSegment {
        public W01() {
            // Name is the same string Write emits as the tag, so the two must stay in step.
            Name = "W01";
        }
        public string QuantityOrdered { get; set; } 
        public string UnitOrBasisForMeasurementCode { get; set; } 
        public string UPCCaseCode { get; set; } 
        /// <summary>
        /// The qualifier and ID pairs sit at indexes 3 and 4, 5 and 6, and 14 and 15. The third
        /// pair comes after ProductServiceConditionCode rather than next to the first two.
        /// </summary>
        public string ProductServiceIDQualifier { get; set; } 
        public string ProductServiceID { get; set; } 
        public string ProductServiceIDQualifier1 { get; set; } 
        public string ProductServiceID1 { get; set; } 
        public string FreightClassCode { get; set; } 
        public string RateClassCode { get; set; } 
        /// <summary>
        /// CommodityCodeQualifier precedes CommodityCode, at indexes 9 and 10.
        /// </summary>
        public string CommodityCodeQualifier { get; set; } 
        public string CommodityCode { get; set; } 
        public string PalletBlockAndTiers { get; set; } 
        /// <summary>
        /// WarehouseLotNumber is index 12, directly after PalletBlockAndTiers.
        /// </summary>
        public string WarehouseLotNumber { get; set; } 
        public string ProductServiceConditionCode { get; set; } 
        public string ProductServiceIDQualifier2 { get; set; } 
        public string ProductServiceID2 { get; set; } 
        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag is the only literal value. A new field added between the Add calls also
            // needs a matching case in Load at the same position; otherwise later fields load into
            // the wrong properties.
            w.Values.Add("W01");
            w.Values.Add(this.QuantityOrdered);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.UPCCaseCode);
            w.Values.Add(this.ProductServiceIDQualifier);
            w.Values.Add(this.ProductServiceID);
            w.Values.Add(this.ProductServiceIDQualifier1);
            w.Values.Add(this.ProductServiceID1);
            w.Values.Add(this.FreightClassCode);
            w.Values.Add(this.RateClassCode);
            w.Values.Add(this.CommodityCodeQualifier);
            w.Values.Add(this.CommodityCode);
            w.Values.Add(this.PalletBlockAndTiers);
            w.Values.Add(this.WarehouseLotNumber);
            w.Values.Add(this.ProductServiceConditionCode);
            w.Values.Add(this.ProductServiceIDQualifier2);
            w.Values.Add(this.ProductServiceID2);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment) {
            // Elements are consumed by position only. For a segment with 8 elements,
            // FreightClassCode at index 7 is the last field set and RateClassCode onward keep
            // their previous values. Anything from index 16 on is dropped.
            for(int i=0; i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i) {
                    case 0: 
                        this.QuantityOrdered = base.GetValue(element);
                        break;
                    case 1: 
                        this.UnitOrBasisForMeasurementCode = base.GetValue(element);
                        break;
                    case 2: 
                        this.UPCCaseCode = base.GetValue(element);
                        break;
                    case 3: 
                        this.ProductServiceIDQualifier = base.GetValue(element);
                        break;
                    case 4: 
                        this.ProductServiceID = base.GetValue(element);
                        break;
                    case 5: 
                        this.ProductServiceIDQualifier1 = base.GetValue(element);
                        break;
                    case 6: 
                        this.ProductServiceID1 = base.GetValue(element);
                        break;
                    case 7: 
                        this.FreightClassCode = base.GetValue(element);
                        break;
                    case 8: 
                        this.RateClassCode = base.GetValue(element);
                        break;
                    case 9: 
                        this.CommodityCodeQualifier = base.GetValue(element);
                        break;
                    case 10: 
                        this.CommodityCode = base.GetValue(element);
                        break;
                    case 11: 
                        this.PalletBlockAndTiers = base.GetValue(element);
                        break;
                    case 12: 
                        this.WarehouseLotNumber = base.GetValue(element);
                        break;
                    case 13: 
                        this.ProductServiceConditionCode = base.GetValue(element);
                        break;
                    case 14: 
                        this.ProductServiceIDQualifier2 = base.GetValue(element);
                        break;
                    case 15: 
                        this.ProductServiceID2 = base.GetValue(element);
                        break;
                } //switch
            }//for
        }
    } //W01
} //SolnoVel.Docs.x4010
