/*
 * Converts one JS segment between parsed elements and four string properties, which form two
 * alternating carrier code and role code pairs. Load assigns them by index, and Write emits the
 * tag and the same order before the base buffer step.
 */
namespace SolnoVel.Docs.x4010
{
    public class JS : DocumentSegment
    {
    
        /// <summary>
        /// Sets the tag name and leaves the four properties null.
        /// </summary>
        public JS()
        {
            Name =  "JS";
        }
        
        public string StandardCarrierAlphaCode { get; set; }	// 01
        public string RailJunctionSettlementRoleCode { get; set; }	// 02
        /// <summary>
        /// The suffix 1 marks the second pair at elements 03 and 04. Each role code follows the
        /// carrier code it is paired with.
        /// </summary>
        public string StandardCarrierAlphaCode1 { get; set; }	// 03
        public string RailJunctionSettlementRoleCode1 { get; set; }	// 04
        

        /// <summary>
        /// The base Write is called first. The tag takes position 0 and the two pairs take
        /// positions 1 to 4.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("JS");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(RailJunctionSettlementRoleCode);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(RailJunctionSettlementRoleCode1);

            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Index 2 starts the second pair. A two-element list sets only the first pair and leaves
        /// the second unchanged.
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
                        RailJunctionSettlementRoleCode = GetValue(element); 
                        break;
                    case 2: 
                        StandardCarrierAlphaCode1 = GetValue(element); 
                        break;
                    case 3: 
                        RailJunctionSettlementRoleCode1 = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
