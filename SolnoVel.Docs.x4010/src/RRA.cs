/*
 * Holds one RRA segment with two string elements, InformationType at index 0 and
 * ReferenceIdentification at index 1. Write emits the tag and both elements in that order before
 * calling WriteToBuffer. Load reads them back by index.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RRA : DocumentSegment
    {
        public RRA()
        {
            Name = "RRA";
        }
        
        public string InformationType { get; set; }
        public string ReferenceIdentification { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("RRA");
            w.Values.Add(InformationType);
            w.Values.Add(ReferenceIdentification);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with only one element sets InformationType and leaves
            // ReferenceIdentification as it was.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        InformationType = GetValue(element);
                        break;
                    case 1:
                        ReferenceIdentification = GetValue(element);
                        break;
                }
            }
        }
    }
}
