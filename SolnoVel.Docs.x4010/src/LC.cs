/*
 * Converts an LC segment to and from seven string properties. Write lets the base class act on w
 * first, adds the tag and then the properties in a fixed order, and hands w to WriteToBuffer. Load
 * reads the elements by index into the same properties, and index 0 matches the first value after
 * the tag.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LC.</summary>
    public class LC : DocumentSegment {
        
        public LC() {
            Name = "LC";
        }
        
                /// <summary>
                /// The values are stored as unparsed strings. Quantity, for example, is never
                /// converted to a number, so Load accepts any text for it as it is.
                /// </summary>
                public string MaintenanceTypeCode { get; set; }        public string MaintenanceReasonCode { get; set; }        public string InsuranceLineCode { get; set; }        public string PlanCoverageDescription { get; set; }        public string Quantity { get; set; }        public string ProductOptionCode { get; set; }        public string YesNoConditionOrResponseCode { get; set; }        
        /// <summary>Write method for LC</summary>
        public override void Write(WriteArguments w) {
                        // The Add order must mirror the case numbers in Load. MaintenanceTypeCode
                        // is added right after the tag and read at case 0, and
                        // YesNoConditionOrResponseCode is added last and read at case 6.
                        base.Write(w);                        w.Values.Add("LC");                        w.Values.Add(MaintenanceTypeCode);                        w.Values.Add(MaintenanceReasonCode);                        w.Values.Add(InsuranceLineCode);                        w.Values.Add(PlanCoverageDescription);                        w.Values.Add(Quantity);                        w.Values.Add(ProductOptionCode);                        w.Values.Add(YesNoConditionOrResponseCode);
            
            
            
            
            
            
            
            // This runs last, once the tag and all seven properties are in w.Values.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LC</summary>
        public override void Load(LightWeightSegment segment) {
            // With more than seven elements, the extra ones match no case and are ignored. With
            // fewer, the later properties keep their earlier values instead of being reset, and a
            // new instance leaves them null.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        MaintenanceTypeCode = GetValue(element);
                        continue;
                    case 1:
                        MaintenanceReasonCode = GetValue(element);
                        continue;
                    case 2:
                        InsuranceLineCode = GetValue(element);
                        continue;
                    case 3:
                        PlanCoverageDescription = GetValue(element);
                        continue;
                    case 4:
                        Quantity = GetValue(element);
                        continue;
                    case 5:
                        ProductOptionCode = GetValue(element);
                        continue;
                    case 6:
                        YesNoConditionOrResponseCode = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
