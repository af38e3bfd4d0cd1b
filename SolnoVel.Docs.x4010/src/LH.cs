/*
 * Carries an LH segment's six values as string properties. Write appends the tag and the
 * properties after the base call and then calls WriteToBuffer. Load copies elements 0 to 5 into
 * the properties in the same order.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LH.</summary>
    public class LH : DocumentSegment {
        
        public LH() {
            Name = "LH";
        }
        
                /// <summary>
                /// In this segment ReferenceIdentification (index 2) comes before
                /// ReferenceIdentificationQualifier (index 3), and both methods keep that order.
                /// </summary>
                public string LadingLineItemNumber { get; set; }        public string HazardousMnemonicCode { get; set; }        public string ReferenceIdentification { get; set; }        public string ReferenceIdentificationQualifier { get; set; }        public string ReportableQuantityCode { get; set; }        public string LimitedQuantityIndicationCode { get; set; }        
        /// <summary>Write method for LH</summary>
        public override void Write(WriteArguments w) {
                        // LadingLineItemNumber is added first after the tag and
                        // LimitedQuantityIndicationCode last, matching cases 0 and 5 in Load.
                        base.Write(w);                        w.Values.Add("LH");                        w.Values.Add(LadingLineItemNumber);                        w.Values.Add(HazardousMnemonicCode);                        w.Values.Add(ReferenceIdentification);                        w.Values.Add(ReferenceIdentificationQualifier);                        w.Values.Add(ReportableQuantityCode);                        w.Values.Add(LimitedQuantityIndicationCode);
            
            
            
            
            
            
            
            // This runs only after all six properties are in w.Values.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LH</summary>
        public override void Load(LightWeightSegment segment) {
            // Elements past index 5 are ignored. A short list leaves the remaining properties with
            // their earlier values, which are null on a new instance.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        LadingLineItemNumber = GetValue(element);
                        continue;
                    case 1:
                        HazardousMnemonicCode = GetValue(element);
                        continue;
                    case 2:
                        ReferenceIdentification = GetValue(element);
                        continue;
                    case 3:
                        ReferenceIdentificationQualifier = GetValue(element);
                        continue;
                    case 4:
                        ReportableQuantityCode = GetValue(element);
                        continue;
                    case 5:
                        LimitedQuantityIndicationCode = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
