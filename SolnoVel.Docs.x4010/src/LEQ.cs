/*
 * Translates an LEQ segment between nine string properties and a positional list of values. Write
 * lets the base class act first, then adds the tag and the nine properties in a fixed order before
 * calling WriteToBuffer. Load assigns each element to the property at the same index, starting
 * with ReferenceIdentificationQualifier at 0. A repeated field name is separated only by its
 * position, so the ordering in both methods must match.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LEQ.</summary>
    public class LEQ : DocumentSegment {
        
        public LEQ() {
            Name = "LEQ";
        }
        
                /// <summary>
                /// ReferenceIdentification (index 1) and ReferenceIdentification1 (index 5) differ
                /// only by position. Year and MonthOfTheYearCode are separate values, and
                /// MonetaryAmount and ExchangeRate are plain strings, so their number formatting is
                /// left to whoever sets them.
                /// </summary>
                public string ReferenceIdentificationQualifier { get; set; }        public string ReferenceIdentification { get; set; }        public string Year { get; set; }        public string MonthOfTheYearCode { get; set; }        public string StandardCarrierAlphaCode { get; set; }        public string ReferenceIdentification1 { get; set; }        public string MonetaryAmount { get; set; }        public string Date { get; set; }        public string ExchangeRate { get; set; }        
        /// <summary>Write method for LEQ</summary>
        public override void Write(WriteArguments w) {
                        // Ten entries are added after the base call: the tag, then the nine
                        // properties ending with ExchangeRate.
                        base.Write(w);                        w.Values.Add("LEQ");                        w.Values.Add(ReferenceIdentificationQualifier);                        w.Values.Add(ReferenceIdentification);                        w.Values.Add(Year);                        w.Values.Add(MonthOfTheYearCode);                        w.Values.Add(StandardCarrierAlphaCode);                        w.Values.Add(ReferenceIdentification1);                        w.Values.Add(MonetaryAmount);                        w.Values.Add(Date);                        w.Values.Add(ExchangeRate);
            
            
            
            
            
            
            
            
            
            
            // This runs only after ExchangeRate, the final value, is in place.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LEQ</summary>
        public override void Load(LightWeightSegment segment) {
            // With six elements, for example, the loop sets everything through
            // ReferenceIdentification1, and MonetaryAmount, Date and ExchangeRate keep their
            // earlier values. Elements past index 8 are ignored.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i){
                    case 0:
                        ReferenceIdentificationQualifier = GetValue(element);
                        continue;
                    case 1:
                        ReferenceIdentification = GetValue(element);
                        continue;
                    case 2:
                        Year = GetValue(element);
                        continue;
                    case 3:
                        MonthOfTheYearCode = GetValue(element);
                        continue;
                    case 4:
                        StandardCarrierAlphaCode = GetValue(element);
                        continue;
                    case 5:
                        ReferenceIdentification1 = GetValue(element);
                        continue;
                    case 6:
                        MonetaryAmount = GetValue(element);
                        continue;
                    case 7:
                        Date = GetValue(element);
                        continue;
                    case 8:
                        ExchangeRate = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
