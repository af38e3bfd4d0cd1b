/*
 * Writes and loads an LE segment that holds a single value, LoopIdentifierCode. Write adds the tag
 * and that value after the base call and then calls WriteToBuffer, while Load keeps only element
 * 0.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LE.</summary>
    public class LE : DocumentSegment {
        
        public LE() {
            Name = "LE";
        }
        
                public string LoopIdentifierCode { get; set; }        
        /// <summary>Write method for LE</summary>
        public override void Write(WriteArguments w) {
                        base.Write(w);                        w.Values.Add("LE");                        w.Values.Add(LoopIdentifierCode);
            
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LE</summary>
        public override void Load(LightWeightSegment segment) {
            // Any element after index 0 falls outside the switch and is dropped, so a segment with
            // several elements still sets only LoopIdentifierCode. An empty list leaves it as it
            // was.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        LoopIdentifierCode = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
