/*
 * Converts one JCT segment between parsed elements and nine string properties. Load copies each
 * element into the property for its index. Write emits the tag and the properties in the same
 * order, then calls the base buffer step. Several codes repeat with numeric suffixes, and the only
 * thing that tells them apart is their position.
 */
namespace SolnoVel.Docs.x4010
{
    public class JCT : DocumentSegment
    {
    
        /// <summary>
        /// Sets the tag name. The element properties start null.
        /// </summary>
        public JCT()
        {
            Name =  "JCT";
        }
        
        public string StandardCarrierAlphaCode { get; set; }	// 01
        /// <summary>
        /// The numeric suffix separates repeated codes. StandardCarrierAlphaCode through
        /// StandardCarrierAlphaCode3 occupy elements 01, 02, 05 and 06, not four consecutive
        /// positions.
        /// </summary>
        public string StandardCarrierAlphaCode1 { get; set; }	// 02
        public string FreightStationAccountingCode { get; set; }	// 03
        public string FreightStationAccountingCode1 { get; set; }	// 04
        public string StandardCarrierAlphaCode2 { get; set; }	// 05
        public string StandardCarrierAlphaCode3 { get; set; }	// 06
        public string YesNoConditionOrResponseCode { get; set; }	// 07
        public string InterchangeTypeCode { get; set; }	// 08
        /// <summary>
        /// The second yes/no code is element 09 and comes after InterchangeTypeCode. It is separate
        /// from the one at element 07.
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; }	// 09
        

        /// <summary>
        /// The base Write is called first, then the tag and all nine properties, nulls included.
        /// StandardCarrierAlphaCode2 therefore sits at position 5 when the tag is counted as 0.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("JCT");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(FreightStationAccountingCode);
            w.Values.Add(FreightStationAccountingCode1);
            w.Values.Add(StandardCarrierAlphaCode2);
            w.Values.Add(StandardCarrierAlphaCode3);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(InterchangeTypeCode);
            w.Values.Add(YesNoConditionOrResponseCode1);

            // Called after the list holds the tag and nine values.
            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Assignment is purely positional. Case 4 sets StandardCarrierAlphaCode2 (element 05), not
        /// the next-numbered StandardCarrierAlphaCode1. Indices past 8 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var cnt = 0; cnt < segment.Elements.Count; cnt++)
            {
                var element = segment.Elements[cnt];
                switch (cnt)
                {
                    case 0: 
                        StandardCarrierAlphaCode = GetValue(element); 
                        break;
                    case 1: 
                        StandardCarrierAlphaCode1 = GetValue(element); 
                        break;
                    case 2: 
                        FreightStationAccountingCode = GetValue(element); 
                        break;
                    case 3: 
                        FreightStationAccountingCode1 = GetValue(element); 
                        break;
                    case 4: 
                        StandardCarrierAlphaCode2 = GetValue(element); 
                        break;
                    case 5: 
                        StandardCarrierAlphaCode3 = GetValue(element); 
                        break;
                    case 6: 
                        YesNoConditionOrResponseCode = GetValue(element); 
                        break;
                    case 7: 
                        InterchangeTypeCode = GetValue(element); 
                        break;
                    case 8: 
                        YesNoConditionOrResponseCode1 = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
