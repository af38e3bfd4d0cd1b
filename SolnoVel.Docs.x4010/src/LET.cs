/*
 * Moves an LET segment's four values between an element list and string properties. Write appends
 * the tag and the properties after the base call and then calls WriteToBuffer. Load copies
 * elements 0 to 3 by position into the same properties.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LET.</summary>
    public class LET : DocumentSegment {
        
        public LET() {
            Name = "LET";
        }
        
                /// <summary>
                /// The four codes are kept as given, and none of them is checked or converted.
                /// </summary>
                public string SurfaceLayerPositionCode { get; set; }        public string EquipmentDescriptionCode { get; set; }        public string ShapeCode { get; set; }        public string CarTypeCode { get; set; }        
        /// <summary>Write method for LET</summary>
        public override void Write(WriteArguments w) {
                        // SurfaceLayerPositionCode follows the tag directly and CarTypeCode ends
                        // the list, matching Load's cases 0 and 3.
                        base.Write(w);                        w.Values.Add("LET");                        w.Values.Add(SurfaceLayerPositionCode);                        w.Values.Add(EquipmentDescriptionCode);                        w.Values.Add(ShapeCode);                        w.Values.Add(CarTypeCode);
            
            
            
            
            // Runs once all four values are in w.Values.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LET</summary>
        public override void Load(LightWeightSegment segment) {
            // Extra elements match no case and are skipped, and missing elements leave the later
            // codes with their previous values.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        SurfaceLayerPositionCode = GetValue(element);
                        continue;
                    case 1:
                        EquipmentDescriptionCode = GetValue(element);
                        continue;
                    case 2:
                        ShapeCode = GetValue(element);
                        continue;
                    case 3:
                        CarTypeCode = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
