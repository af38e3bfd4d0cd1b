/*
 * Handles an LFG segment with six string properties. Write adds the tag and the properties to w
 * after the base class has run and then calls WriteToBuffer. Load walks the elements and assigns
 * indices 0 to 5 to the properties in the order Write emits them.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LFG.</summary>
    public class LFG : DocumentSegment {
        
        public LFG() {
            Name = "LFG";
        }
        
                /// <summary>
                /// Each value is a plain string, including HazardousClassification and
                /// PackingGroupCode, and no format or range check happens here.
                /// </summary>
                public string Description { get; set; }        public string HazardousClassification { get; set; }        public string UNNAIdentificationCode { get; set; }        public string HazardousPlacardNotation { get; set; }        public string PackingGroupCode { get; set; }        public string HazardousMaterialRegulationsExceptionCode { get; set; }        
        /// <summary>Write method for LFG</summary>
        public override void Write(WriteArguments w) {
                        // The order Description, HazardousClassification, UNNAIdentificationCode,
                        // HazardousPlacardNotation, PackingGroupCode,
                        // HazardousMaterialRegulationsExceptionCode is the one Load's cases
                        // assume.
                        base.Write(w);                        w.Values.Add("LFG");                        w.Values.Add(Description);                        w.Values.Add(HazardousClassification);                        w.Values.Add(UNNAIdentificationCode);                        w.Values.Add(HazardousPlacardNotation);                        w.Values.Add(PackingGroupCode);                        w.Values.Add(HazardousMaterialRegulationsExceptionCode);
            
            
            
            
            
            
            // Called after all six properties are added, so the buffer step sees the whole
            // segment.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LFG</summary>
        public override void Load(LightWeightSegment segment) {
            // A list shorter than six fills only the leading properties. For example, two elements
            // set Description and HazardousClassification. Indices above 5 are ignored.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        Description = GetValue(element);
                        continue;
                    case 1:
                        HazardousClassification = GetValue(element);
                        continue;
                    case 2:
                        UNNAIdentificationCode = GetValue(element);
                        continue;
                    case 3:
                        HazardousPlacardNotation = GetValue(element);
                        continue;
                    case 4:
                        PackingGroupCode = GetValue(element);
                        continue;
                    case 5:
                        HazardousMaterialRegulationsExceptionCode = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
