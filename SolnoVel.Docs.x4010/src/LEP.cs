/*
 * Maps an LEP segment onto four string properties. Write appends the tag and the properties to w
 * after the base class has run and then calls WriteToBuffer. Load reads elements 0 to 3 into the
 * same properties in the same order, so the two methods must list them identically.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LEP.</summary>
    public class LEP : DocumentSegment {
        
        public LEP() {
            Name = "LEP";
        }
        
                /// <summary>
                /// The code values are stored exactly as given, with no lookup against any set of
                /// allowed codes.
                /// </summary>
                public string EPAWasteStreamNumberCode { get; set; }        public string WasteCharacteristicsCode { get; set; }        public string StateOrProvinceCode { get; set; }        public string ReferenceIdentification { get; set; }        
        /// <summary>Write method for LEP</summary>
        public override void Write(WriteArguments w) {
                        // EPAWasteStreamNumberCode comes straight after the tag and
                        // ReferenceIdentification comes last, matching cases 0 and 3 in Load.
                        base.Write(w);                        w.Values.Add("LEP");                        w.Values.Add(EPAWasteStreamNumberCode);                        w.Values.Add(WasteCharacteristicsCode);                        w.Values.Add(StateOrProvinceCode);                        w.Values.Add(ReferenceIdentification);
            
            
            
            
            // Called after the last property so that the buffer step sees all four values.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LEP</summary>
        public override void Load(LightWeightSegment segment) {
            // Elements beyond index 3 are ignored. If only two elements arrive,
            // StateOrProvinceCode and ReferenceIdentification keep their previous values.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        EPAWasteStreamNumberCode = GetValue(element);
                        continue;
                    case 1:
                        WasteCharacteristicsCode = GetValue(element);
                        continue;
                    case 2:
                        StateOrProvinceCode = GetValue(element);
                        continue;
                    case 3:
                        ReferenceIdentification = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
