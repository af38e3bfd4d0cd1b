/*
 * Converts one JIT segment between parsed elements and two string properties. Load fills Quantity
 * then Time by index, and Write adds the tag and the same two values before the base buffer step.
 */
namespace SolnoVel.Docs.x4010
{
    public class JIT : DocumentSegment
    {
    
        public JIT()
        {
            Name =  "JIT";
        }
        
        public string Quantity { get; set; }	// 01
        public string Time { get; set; }	// 02
        

        /// <summary>
        /// The base Write is called first, then the tag, Quantity and Time, even if they are null.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("JIT");
            w.Values.Add(Quantity);
            w.Values.Add(Time);

            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Index 0 maps to Quantity and index 1 to Time. Any further elements are ignored, and a
        /// one-element list leaves Time unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var cnt = 0; cnt < segment.Elements.Count; cnt++)
            {
                var element = segment.Elements[cnt];
                switch (cnt)
                {
                    case 0: 
                        Quantity = GetValue(element); 
                        break;
                    case 1: 
                        Time = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
