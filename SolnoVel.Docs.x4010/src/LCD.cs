/*
 * Reads and writes an LCD segment through six string properties. Write adds the tag and the
 * properties to w after the base class has run, then calls WriteToBuffer. Load copies elements 0
 * to 5 into the same properties in the same order.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LCD.</summary>
    public class LCD : DocumentSegment {
        
        public LCD() {
            Name = "LCD";
        }
        
                /// <summary>
                /// Date is held as text, and nothing here checks its format, so Load stores
                /// whatever the element contains.
                /// </summary>
                public string AssignedIdentification { get; set; }        public string EntityIdentifierCode { get; set; }        public string ActionCode { get; set; }        public string Date { get; set; }        public string IdentificationCodeQualifier { get; set; }        public string IdentificationCode { get; set; }        
        /// <summary>Write method for LCD</summary>
        public override void Write(WriteArguments w) {
                        // IdentificationCodeQualifier is added just before IdentificationCode,
                        // which matches cases 4 and 5 in Load, so the pair stays adjacent in both
                        // directions.
                        base.Write(w);                        w.Values.Add("LCD");                        w.Values.Add(AssignedIdentification);                        w.Values.Add(EntityIdentifierCode);                        w.Values.Add(ActionCode);                        w.Values.Add(Date);                        w.Values.Add(IdentificationCodeQualifier);                        w.Values.Add(IdentificationCode);
            
            
            
            
            
            
            // WriteToBuffer receives w only after all six properties have been added.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LCD</summary>
        public override void Load(LightWeightSegment segment) {
            // Elements past index 5 are ignored. Missing elements leave their properties as they
            // were, which is null on a new instance.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        AssignedIdentification = GetValue(element);
                        continue;
                    case 1:
                        EntityIdentifierCode = GetValue(element);
                        continue;
                    case 2:
                        ActionCode = GetValue(element);
                        continue;
                    case 3:
                        Date = GetValue(element);
                        continue;
                    case 4:
                        IdentificationCodeQualifier = GetValue(element);
                        continue;
                    case 5:
                        IdentificationCode = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
