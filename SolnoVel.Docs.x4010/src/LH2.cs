/*
 * Handles an LH2 segment with eleven string properties. Write runs the base logic on w, appends
 * the tag and the properties in order, and then calls WriteToBuffer. Load fills the same
 * properties from the elements by index. The last six values form three repeated pairs that differ
 * only by position, so the order in Write and the case numbers in Load must agree.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LH2.</summary>
    public class LH2 : DocumentSegment {
        
        public LH2() {
            Name = "LH2";
        }
        
                /// <summary>
                /// The three pairs are UnitOrBasisForMeasurementCode with Temperature at indices 5
                /// and 6, the 1 suffixed pair at 7 and 8, and the 2 suffixed pair at 9 and 10. Each
                /// unit code comes directly before its temperature, and the temperatures stay
                /// strings.
                /// </summary>
                public string HazardousClassification { get; set; }        public string HazardousClassQualifier { get; set; }        public string HazardousPlacardNotation { get; set; }        public string HazardousEndorsement { get; set; }        public string ReportableQuantityCode { get; set; }        public string UnitOrBasisForMeasurementCode { get; set; }        public string Temperature { get; set; }        public string UnitOrBasisForMeasurementCode1 { get; set; }        public string Temperature1 { get; set; }        public string UnitOrBasisForMeasurementCode2 { get; set; }        public string Temperature2 { get; set; }        
        /// <summary>Write method for LH2</summary>
        public override void Write(WriteArguments w) {
                        // After the tag, the four classification values come first, then
                        // ReportableQuantityCode, then the three unit and temperature pairs in
                        // order.
                        base.Write(w);                        w.Values.Add("LH2");                        w.Values.Add(HazardousClassification);                        w.Values.Add(HazardousClassQualifier);                        w.Values.Add(HazardousPlacardNotation);                        w.Values.Add(HazardousEndorsement);                        w.Values.Add(ReportableQuantityCode);                        w.Values.Add(UnitOrBasisForMeasurementCode);                        w.Values.Add(Temperature);                        w.Values.Add(UnitOrBasisForMeasurementCode1);                        w.Values.Add(Temperature1);                        w.Values.Add(UnitOrBasisForMeasurementCode2);                        w.Values.Add(Temperature2);
            
            
            
            
            
            
            
            
            
            
            
            
            // Called once Temperature2, the final value, has been added.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LH2</summary>
        public override void Load(LightWeightSegment segment) {
            // A list of seven elements, for example, stops after Temperature at index 6, so the 1
            // and 2 suffixed pairs keep their earlier values. Elements past index 10 are ignored.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        HazardousClassification = GetValue(element);
                        continue;
                    case 1:
                        HazardousClassQualifier = GetValue(element);
                        continue;
                    case 2:
                        HazardousPlacardNotation = GetValue(element);
                        continue;
                    case 3:
                        HazardousEndorsement = GetValue(element);
                        continue;
                    case 4:
                        ReportableQuantityCode = GetValue(element);
                        continue;
                    case 5:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        continue;
                    case 6:
                        Temperature = GetValue(element);
                        continue;
                    case 7:
                        UnitOrBasisForMeasurementCode1 = GetValue(element);
                        continue;
                    case 8:
                        Temperature1 = GetValue(element);
                        continue;
                    case 9:
                        UnitOrBasisForMeasurementCode2 = GetValue(element);
                        continue;
                    case 10:
                        Temperature2 = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
