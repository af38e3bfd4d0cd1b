/*
 * Maps one LAD segment between thirteen string properties and an ordered list of values. Write
 * lets the base class act on w first, then appends the literal tag and every property in a fixed
 * order, and finally passes the same arguments to WriteToBuffer. Load walks the incoming elements
 * by position and copies each one into the property for that index. The order of the Add calls in
 * Write and the case numbers in Load form the contract between the two directions, so changing one
 * without the other moves values into the wrong properties.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LAD.</summary>
    public class LAD : DocumentSegment {
        
        /// <summary>
        /// Name gets the same text that Write emits as this segment's first value.
        /// </summary>
        public LAD() {
            Name = "LAD";
        }
        
                /// <summary>
                /// Every value is kept as a raw string with no parsing or validation, and a new
                /// instance leaves each one null until Load or a caller assigns it. Suffixed names
                /// repeat a field that occurs more than once and are told apart only by position:
                /// WeightUnitCode is element 2 and WeightUnitCode1 is element 4.
                /// </summary>
                public string PackagingFormCode { get; set; }        public string LadingQuantity { get; set; }        public string WeightUnitCode { get; set; }        public string UnitWeight { get; set; }        public string WeightUnitCode1 { get; set; }        public string Weight { get; set; }        public string ProductServiceIDQualifier { get; set; }        public string ProductServiceID { get; set; }        public string ProductServiceIDQualifier1 { get; set; }        public string ProductServiceID1 { get; set; }        public string ProductServiceIDQualifier2 { get; set; }        public string ProductServiceID2 { get; set; }        public string LadingDescription { get; set; }        
        /// <summary>Write method for LAD</summary>
        public override void Write(WriteArguments w) {
                        // The base call runs before anything is added here, so whatever it puts
                        // into w comes before the tag. The tag leads this segment's values, and
                        // PackagingFormCode follows it as the value Load reads at case 0. Add is
                        // called for every property whatever it holds, so no position is skipped.
                        base.Write(w);                        w.Values.Add("LAD");                        w.Values.Add(PackagingFormCode);                        w.Values.Add(LadingQuantity);                        w.Values.Add(WeightUnitCode);                        w.Values.Add(UnitWeight);                        w.Values.Add(WeightUnitCode1);                        w.Values.Add(Weight);                        w.Values.Add(ProductServiceIDQualifier);                        w.Values.Add(ProductServiceID);                        w.Values.Add(ProductServiceIDQualifier1);                        w.Values.Add(ProductServiceID1);                        w.Values.Add(ProductServiceIDQualifier2);                        w.Values.Add(ProductServiceID2);                        w.Values.Add(LadingDescription);
            
            
            
            
            
            
            
            
            
            
            
            
            
            
            
            
            
            // WriteToBuffer runs only after all thirteen values are in w.Values, so it sees the
            // whole segment; calling it earlier would leave the later values out.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LAD</summary>
        public override void Load(LightWeightSegment segment) {
            // The loop is bounded by the number of elements received, so a short segment fills
            // only the leading properties. For example, three elements set PackagingFormCode,
            // LadingQuantity and WeightUnitCode and nothing else. Load never clears a property, so
            // reusing an instance can mix old and new values.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                // An index above 12 matches no case and is dropped without an error; each continue
                // just moves on to the next element, as break would here.
                switch(i){
                    case 0:
                        PackagingFormCode = GetValue(element);
                        continue;
                    case 1:
                        LadingQuantity = GetValue(element);
                        continue;
                    case 2:
                        WeightUnitCode = GetValue(element);
                        continue;
                    case 3:
                        UnitWeight = GetValue(element);
                        continue;
                    case 4:
                        WeightUnitCode1 = GetValue(element);
                        continue;
                    case 5:
                        Weight = GetValue(element);
                        continue;
                    case 6:
                        ProductServiceIDQualifier = GetValue(element);
                        continue;
                    case 7:
                        ProductServiceID = GetValue(element);
                        continue;
                    case 8:
                        ProductServiceIDQualifier1 = GetValue(element);
                        continue;
                    case 9:
                        ProductServiceID1 = GetValue(element);
                        continue;
                    case 10:
                        ProductServiceIDQualifier2 = GetValue(element);
                        continue;
                    case 11:
                        ProductServiceID2 = GetValue(element);
                        continue;
                    // Case 12 is the last mapped position and matches the final value that Write
                    // appends.
                    case 12:
                        LadingDescription = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
