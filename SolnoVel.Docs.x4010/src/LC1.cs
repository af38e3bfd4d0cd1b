/*
 * Moves an LC1 segment between twelve string properties and a positional list of values. Write
 * first lets the base class act on w, then adds the tag and each property in turn, then calls
 * WriteToBuffer. Load assigns each incoming element to the property at its index. Several fields
 * repeat under suffixed names, so both methods depend on exactly the same position order to keep
 * the pairs apart.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LC1.</summary>
    public class LC1 : DocumentSegment {
        
        /// <summary>
        /// Name is set here before any Write or Load and equals the literal that Write adds.
        /// </summary>
        public LC1() {
            Name = "LC1";
        }
        
                /// <summary>
                /// Three names occur twice, with a 1 suffix on the second copy: NumberOfShipments
                /// at index 0 and NumberOfShipments1 at 5, FreightRate at 8 and FreightRate1 at 9,
                /// and YesNoConditionOrResponseCode at 6 and YesNoConditionOrResponseCode1 at 11.
                /// Only position separates them, so swapping one pair in Write or Load swaps their
                /// values without any error.
                /// </summary>
                public string NumberOfShipments { get; set; }        public string UnitOrBasisForMeasurementCode { get; set; }        public string Number { get; set; }        public string TransportationMethodTypeCode { get; set; }        public string StandardCarrierAlphaCode { get; set; }        public string NumberOfShipments1 { get; set; }        public string YesNoConditionOrResponseCode { get; set; }        public string LaneRanking { get; set; }        public string FreightRate { get; set; }        public string FreightRate1 { get; set; }        public string RateValueQualifier { get; set; }        public string YesNoConditionOrResponseCode1 { get; set; }        
        /// <summary>Write method for LC1</summary>
        public override void Write(WriteArguments w) {
                        // After the base call, thirteen entries go into Values: the tag plus the
                        // twelve properties. Each property is added whether it is set or not.
                        base.Write(w);                        w.Values.Add("LC1");                        w.Values.Add(NumberOfShipments);                        w.Values.Add(UnitOrBasisForMeasurementCode);                        w.Values.Add(Number);                        w.Values.Add(TransportationMethodTypeCode);                        w.Values.Add(StandardCarrierAlphaCode);                        w.Values.Add(NumberOfShipments1);                        w.Values.Add(YesNoConditionOrResponseCode);                        w.Values.Add(LaneRanking);                        w.Values.Add(FreightRate);                        w.Values.Add(FreightRate1);                        w.Values.Add(RateValueQualifier);                        w.Values.Add(YesNoConditionOrResponseCode1);
            
            
            
            
            
            
            
            
            
            
            
            
            
            // This call is placed last so that it works on the complete list built above.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LC1</summary>
        public override void Load(LightWeightSegment segment) {
            // Each index is tested against the switch once. A segment of nine elements stops after
            // FreightRate at index 8, which leaves FreightRate1, RateValueQualifier and
            // YesNoConditionOrResponseCode1 untouched.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        NumberOfShipments = GetValue(element);
                        continue;
                    case 1:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        continue;
                    case 2:
                        Number = GetValue(element);
                        continue;
                    case 3:
                        TransportationMethodTypeCode = GetValue(element);
                        continue;
                    case 4:
                        StandardCarrierAlphaCode = GetValue(element);
                        continue;
                    case 5:
                        NumberOfShipments1 = GetValue(element);
                        continue;
                    case 6:
                        YesNoConditionOrResponseCode = GetValue(element);
                        continue;
                    case 7:
                        LaneRanking = GetValue(element);
                        continue;
                    case 8:
                        FreightRate = GetValue(element);
                        continue;
                    case 9:
                        FreightRate1 = GetValue(element);
                        continue;
                    case 10:
                        RateValueQualifier = GetValue(element);
                        continue;
                    case 11:
                        YesNoConditionOrResponseCode1 = GetValue(element);
                        // No case exists past 11, so any further elements are skipped.
                        continue;
                }                
            }            
        }
    }
}
