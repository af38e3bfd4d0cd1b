/*
 * Maps an LDT segment's four values to string properties and back. Write adds the tag and the four
 * properties after the base call and then calls WriteToBuffer, while Load assigns elements 0 to 3
 * by position.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LDT.</summary>
    public class LDT : DocumentSegment {
        
        public LDT() {
            Name = "LDT";
        }
        
                /// <summary>
                /// Quantity and UnitOfTimePeriodOrInterval sit side by side at indices 1 and 2 and
                /// are stored as plain strings, with no numeric conversion.
                /// </summary>
                public string LeadTimeCode { get; set; }        public string Quantity { get; set; }        public string UnitOfTimePeriodOrInterval { get; set; }        public string Date { get; set; }        
        /// <summary>Write method for LDT</summary>
        public override void Write(WriteArguments w) {
                        // The Add order (LeadTimeCode, Quantity, UnitOfTimePeriodOrInterval, Date)
                        // must stay the same as the case order in Load.
                        base.Write(w);                        w.Values.Add("LDT");                        w.Values.Add(LeadTimeCode);                        w.Values.Add(Quantity);                        w.Values.Add(UnitOfTimePeriodOrInterval);                        w.Values.Add(Date);
            
            
            
            
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LDT</summary>
        public override void Load(LightWeightSegment segment) {
            // A fifth or later element matches no case and is skipped, and a shorter list leaves
            // the trailing properties unchanged.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        LeadTimeCode = GetValue(element);
                        continue;
                    case 1:
                        Quantity = GetValue(element);
                        continue;
                    case 2:
                        UnitOfTimePeriodOrInterval = GetValue(element);
                        continue;
                    case 3:
                        Date = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
