/*
 * Represents a W04 segment of fifteen string fields, written after the literal tag in declaration
 * order and loaded back by element index. Write and Load use one positional mapping, so the Add
 * sequence and the case numbers must change together. All values, including NumberOfUnitsShipped,
 * are carried as text without conversion.
 */
namespace SolnoVel.Docs.x4010 {
    public class W04 : DocumentSegment {
        public W04() {
            // Name matches the tag literal in Write, so a rename has to change both.
            Name = "W04";
        }
        public string NumberOfUnitsShipped { get; set; } 
        public string UnitOrBasisForMeasurementCode { get; set; } 
        public string UPCCaseCode { get; set; } 
        /// <summary>
        /// The first two qualifier and ID pairs are at indexes 3 and 4, and 5 and 6.
        /// </summary>
        public string ProductServiceIDQualifier { get; set; } 
        public string ProductServiceID { get; set; } 
        public string ProductServiceIDQualifier1 { get; set; } 
        public string ProductServiceID1 { get; set; } 
        public string FreightClassCode { get; set; } 
        public string RateClassCode { get; set; } 
        public string CommodityCodeQualifier { get; set; } 
        public string CommodityCode { get; set; } 
        public string PalletBlockAndTiers { get; set; } 
        /// <summary>
        /// InboundConditionHoldCode is index 12, so the third qualifier and ID pair lands at 13 and
        /// 14. That is one position earlier than the same-named pair in W01.
        /// </summary>
        public string InboundConditionHoldCode { get; set; } 
        public string ProductServiceIDQualifier2 { get; set; } 
        public string ProductServiceID2 { get; set; } 
        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag comes first, and NumberOfUnitsShipped follows it as the value from Load
            // index 0.
            w.Values.Add("W04");
            w.Values.Add(this.NumberOfUnitsShipped);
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
            w.Values.Add(this.InboundConditionHoldCode);
            w.Values.Add(this.ProductServiceIDQualifier2);
            w.Values.Add(this.ProductServiceID2);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment) {
            // Only indexes 0 to 14 have a case. A 12-element segment sets everything through
            // PalletBlockAndTiers and leaves the last three fields unchanged, and extra elements
            // are dropped.
            for(int i=0; i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i) {
                    case 0: 
                        this.NumberOfUnitsShipped = base.GetValue(element);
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
                        this.InboundConditionHoldCode = base.GetValue(element);
                        break;
                    case 13: 
                        this.ProductServiceIDQualifier2 = base.GetValue(element);
                        break;
                    case 14: 
                        this.ProductServiceID2 = base.GetValue(element);
                        break;
                } //switch
            }//for
        }
    } //W04
} //SolnoVel.Docs.x4010
