/*
 * Maps an LH1 segment between eleven string properties and an ordered list of values. Write lets
 * the base class act on w, then adds the tag and the properties in a fixed sequence and calls
 * WriteToBuffer. Load assigns each element to the property at its index using that same sequence.
 * Because two unit fields share a base name, only position separates them, so Write and Load must
 * change together.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LH1.</summary>
    public class LH1 : DocumentSegment {
        
        public LH1() {
            Name = "LH1";
        }
        
                /// <summary>
                /// UnitOrBasisForMeasurementCode at index 0 goes with LadingQuantity at 1, and
                /// UnitOrBasisForMeasurementCode1 at 5 sits just before Quantity at 6. The
                /// quantities and the page value are kept as strings without conversion.
                /// </summary>
                public string UnitOrBasisForMeasurementCode { get; set; }        public string LadingQuantity { get; set; }        public string UNNAIdentificationCode { get; set; }        public string HazardousMaterialsPage { get; set; }        public string CommodityCode { get; set; }        public string UnitOrBasisForMeasurementCode1 { get; set; }        public string Quantity { get; set; }        public string CompartmentIDCode { get; set; }        public string ResidueIndicatorCode { get; set; }        public string PackingGroupCode { get; set; }        public string InterimHazardousMaterialRegulatoryNumber { get; set; }        
        /// <summary>Write method for LH1</summary>
        public override void Write(WriteArguments w) {
                        // Twelve entries are added after the base call: the tag plus the eleven
                        // properties. Adding a new property anywhere but at the end would shift
                        // every later value out of line with Load.
                        base.Write(w);                        w.Values.Add("LH1");                        w.Values.Add(UnitOrBasisForMeasurementCode);                        w.Values.Add(LadingQuantity);                        w.Values.Add(UNNAIdentificationCode);                        w.Values.Add(HazardousMaterialsPage);                        w.Values.Add(CommodityCode);                        w.Values.Add(UnitOrBasisForMeasurementCode1);                        w.Values.Add(Quantity);                        w.Values.Add(CompartmentIDCode);                        w.Values.Add(ResidueIndicatorCode);                        w.Values.Add(PackingGroupCode);                        w.Values.Add(InterimHazardousMaterialRegulatoryNumber);
            
            
            
            
            
            
            
            
            
            
            
            
            // Called after InterimHazardousMaterialRegulatoryNumber, the last value, is added.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LH1</summary>
        public override void Load(LightWeightSegment segment) {
            // For example, an element list of seven entries sets the properties through Quantity
            // and leaves CompartmentIDCode, ResidueIndicatorCode, PackingGroupCode and
            // InterimHazardousMaterialRegulatoryNumber unchanged. Indices above 10 match no case.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        continue;
                    case 1:
                        LadingQuantity = GetValue(element);
                        continue;
                    case 2:
                        UNNAIdentificationCode = GetValue(element);
                        continue;
                    case 3:
                        HazardousMaterialsPage = GetValue(element);
                        continue;
                    case 4:
                        CommodityCode = GetValue(element);
                        continue;
                    case 5:
                        UnitOrBasisForMeasurementCode1 = GetValue(element);
                        continue;
                    case 6:
                        Quantity = GetValue(element);
                        continue;
                    case 7:
                        CompartmentIDCode = GetValue(element);
                        continue;
                    case 8:
                        ResidueIndicatorCode = GetValue(element);
                        continue;
                    case 9:
                        PackingGroupCode = GetValue(element);
                        continue;
                    case 10:
                        InterimHazardousMaterialRegulatoryNumber = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
