/*
 * Converts one K2 segment, which has a single Description element, between its parsed form and a
 * string property. Write adds the tag and that one value before the base buffer step.
 */
namespace SolnoVel.Docs.x4010
{
    public class K2 : DocumentSegment
    {
    
        public K2()
        {
            Name =  "K2";
        }
        
        public string Description { get; set; }	// 01
        

        /// <summary>
        /// The base Write is called first, then the tag at position 0 and Description at position
        /// 1.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("K2");
            w.Values.Add(Description);

            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Only index 0 is read. Any further elements are ignored, and an empty list leaves
        /// Description unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var cnt = 0; cnt < segment.Elements.Count; cnt++)
            {
                var element = segment.Elements[cnt];
                switch (cnt)
                {
                    case 0: 
                        Description = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
