/*
 * Holds one RSC segment as four string elements. Write emits the tag and the elements in order
 * into w.Values and then calls WriteToBuffer. Load fills the properties by element index using the
 * same order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RSC : DocumentSegment
    {
        public RSC()
        {
            Name = "RSC";
        }
        
        public string ResourceCodeOrIdentifier { get; set; }
        public string Description { get; set; }
        public string ResourceType { get; set; }
        public string ActionCode { get; set; }

        public override void Write(WriteArguments w)
        {
            // base.Write comes first and WriteToBuffer last, with the tag and the four elements
            // added in between.
            base.Write(w);
            w.Values.Add("RSC");
            w.Values.Add(ResourceCodeOrIdentifier);
            w.Values.Add(Description);
            w.Values.Add(ResourceType);
            w.Values.Add(ActionCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indices 0 to 3 are mapped. A shorter segment leaves the remaining properties as
            // they were.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        ResourceCodeOrIdentifier = GetValue(element);
                        break;
                    case 1:
                        Description = GetValue(element);
                        break;
                    case 2:
                        ResourceType = GetValue(element);
                        break;
                    case 3:
                        ActionCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
