/*
 * Converts an LFI segment to and from eight string properties. Write adds the tag and the
 * properties in order after the base class has run on w, and then calls WriteToBuffer. Load reads
 * each element into the property at its index, from StandardPointLocationCode at 0 to
 * InterchangeTrainIdentification at 7.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LFI.</summary>
    public class LFI : DocumentSegment {
        
        public LFI() {
            Name = "LFI";
        }
        
                /// <summary>
                /// Date and Time are kept as separate strings with no parsing, so no combined
                /// timestamp exists in this class. IndustryCode, IndustryCode1 and IndustryCode2
                /// are three values at indices 4, 5 and 6, distinguished only by position.
                /// </summary>
                public string StandardPointLocationCode { get; set; }        public string Date { get; set; }        public string Time { get; set; }        public string EquipmentStatusCode { get; set; }        public string IndustryCode { get; set; }        public string IndustryCode1 { get; set; }        public string IndustryCode2 { get; set; }        public string InterchangeTrainIdentification { get; set; }        
        /// <summary>Write method for LFI</summary>
        public override void Write(WriteArguments w) {
                        // After the base call the tag is added and then the eight properties.
                        // Reordering the three IndustryCode values here without doing the same in
                        // Load would swap them on a round trip.
                        base.Write(w);                        w.Values.Add("LFI");                        w.Values.Add(StandardPointLocationCode);                        w.Values.Add(Date);                        w.Values.Add(Time);                        w.Values.Add(EquipmentStatusCode);                        w.Values.Add(IndustryCode);                        w.Values.Add(IndustryCode1);                        w.Values.Add(IndustryCode2);                        w.Values.Add(InterchangeTrainIdentification);
            
            
            
            
            
            
            
            
            
            // Called last so that it sees all eight values.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LFI</summary>
        public override void Load(LightWeightSegment segment) {
            // With five elements, only the properties up to IndustryCode are set, and
            // IndustryCode1, IndustryCode2 and InterchangeTrainIdentification are left as they
            // were. Indices of 8 and above match nothing.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        StandardPointLocationCode = GetValue(element);
                        continue;
                    case 1:
                        Date = GetValue(element);
                        continue;
                    case 2:
                        Time = GetValue(element);
                        continue;
                    case 3:
                        EquipmentStatusCode = GetValue(element);
                        continue;
                    case 4:
                        IndustryCode = GetValue(element);
                        continue;
                    case 5:
                        IndustryCode1 = GetValue(element);
                        continue;
                    case 6:
                        IndustryCode2 = GetValue(element);
                        continue;
                    case 7:
                        InterchangeTrainIdentification = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
