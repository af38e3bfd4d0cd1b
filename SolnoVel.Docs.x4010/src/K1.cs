/*
 * Converts one K1 segment between parsed elements and two free-form text properties. Load fills
 * them by index, and Write adds the tag and both values in the same order before the base buffer
 * step.
 */
namespace SolnoVel.Docs.x4010
{
    public class K1 : DocumentSegment
    {
    
        public K1()
        {
            Name =  "K1";
        }
        
        public string FreeFormMessage { get; set; }	// 01
        /// <summary>
        /// Holds the second text element (02), which is read from index 1.
        /// </summary>
        public string FreeFormMessage1 { get; set; }	// 02
        

        /// <summary>
        /// The base Write is called first, then the tag and both texts, which are added even when
        /// null.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("K1");
            w.Values.Add(FreeFormMessage);
            w.Values.Add(FreeFormMessage1);

            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Indices beyond 1 are ignored. A single-element list leaves FreeFormMessage1 unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var cnt = 0; cnt < segment.Elements.Count; cnt++)
            {
                var element = segment.Elements[cnt];
                switch (cnt)
                {
                    case 0: 
                        FreeFormMessage = GetValue(element); 
                        break;
                    case 1: 
                        FreeFormMessage1 = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
