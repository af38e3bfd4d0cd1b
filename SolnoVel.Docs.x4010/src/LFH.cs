/*
 * Maps an LFH segment to seven string properties and back. Write calls the base class, adds the
 * tag and the properties in a fixed order, then calls WriteToBuffer. Load assigns elements by
 * index to the same properties. Two fields occur twice, and only their positions tell the copies
 * apart, so Write and Load must keep the same order.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LFH.</summary>
    public class LFH : DocumentSegment {
        
        public LFH() {
            Name = "LFH";
        }
        
                /// <summary>
                /// HazardousMaterialShipmentInformation (index 1) and
                /// HazardousMaterialShipmentInformation1 (index 2) are separated only by position,
                /// and so are Quantity (index 5) and Quantity1 (index 6). The quantities are stored
                /// as text without conversion.
                /// </summary>
                public string HazardousMaterialShipmentInformationQualifier { get; set; }        public string HazardousMaterialShipmentInformation { get; set; }        public string HazardousMaterialShipmentInformation1 { get; set; }        public string HazardZoneCode { get; set; }        public string UnitOrBasisForMeasurementCode { get; set; }        public string Quantity { get; set; }        public string Quantity1 { get; set; }        
        /// <summary>Write method for LFH</summary>
        public override void Write(WriteArguments w) {
                        // The qualifier comes right after the tag, ahead of both information
                        // values, matching case 0 in Load.
                        base.Write(w);                        w.Values.Add("LFH");                        w.Values.Add(HazardousMaterialShipmentInformationQualifier);                        w.Values.Add(HazardousMaterialShipmentInformation);                        w.Values.Add(HazardousMaterialShipmentInformation1);                        w.Values.Add(HazardZoneCode);                        w.Values.Add(UnitOrBasisForMeasurementCode);                        w.Values.Add(Quantity);                        w.Values.Add(Quantity1);
            
            
            
            
            
            
            
            // This runs after Quantity1, the last value, has been added.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LFH</summary>
        public override void Load(LightWeightSegment segment) {
            // Six elements, for example, fill everything up to Quantity and leave Quantity1
            // unchanged. Elements past index 6 are dropped.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        HazardousMaterialShipmentInformationQualifier = GetValue(element);
                        continue;
                    case 1:
                        HazardousMaterialShipmentInformation = GetValue(element);
                        continue;
                    case 2:
                        HazardousMaterialShipmentInformation1 = GetValue(element);
                        continue;
                    case 3:
                        HazardZoneCode = GetValue(element);
                        continue;
                    case 4:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        continue;
                    case 5:
                        Quantity = GetValue(element);
                        continue;
                    case 6:
                        Quantity1 = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
