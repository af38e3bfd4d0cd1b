/*
 * Converts one JL segment between parsed elements and four string properties. Load assigns them by
 * index, and Write adds the tag and the four values in the same order before the base buffer step.
 */
namespace SolnoVel.Docs.x4010
{
    public class JL : DocumentSegment
    {
    
        /// <summary>
        /// The constructor puts the tag in Name. For that reason, element 04's value is kept in a
        /// separate property, Name1.
        /// </summary>
        public JL()
        {
            Name =  "JL";
        }
        
        public string StandardCarrierAlphaCode { get; set; }	// 01
        public string Date { get; set; }	// 02
        public string Time { get; set; }	// 03
        /// <summary>
        /// Element 04 is read at index 3 and written at position 4 when the tag is counted as 0.
        /// </summary>
        public string Name1 { get; set; }	// 04
        

        /// <summary>
        /// The base Write is called first, then the tag and the four values, nulls included.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("JL");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(Name1);

            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Only indices 0 to 3 are handled. Missing elements leave their properties unchanged.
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
                        Date = GetValue(element); 
                        break;
                    case 2: 
                        Time = GetValue(element); 
                        break;
                    case 3: 
                        Name1 = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
