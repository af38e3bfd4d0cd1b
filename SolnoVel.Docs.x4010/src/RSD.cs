/*
 * Holds one RSD segment as three string elements. Write appends the tag and the elements in order
 * to w.Values before calling WriteToBuffer. Load maps indices 0 to 2 back onto the same
 * properties.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RSD : DocumentSegment
    {
        public RSD()
        {
            Name = "RSD";
        }
        
        public string CodeListQualifierCode { get; set; }
        public string IndustryCode { get; set; }
        public string IndividualRelationshipCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("RSD");
            w.Values.Add(CodeListQualifierCode);
            w.Values.Add(IndustryCode);
            w.Values.Add(IndividualRelationshipCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // If the parsed segment has fewer than three elements, the later properties keep their
            // previous values. Any fourth or later element has no case and is ignored.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        CodeListQualifierCode = GetValue(element);
                        break;
                    case 1:
                        IndustryCode = GetValue(element);
                        break;
                    case 2:
                        IndividualRelationshipCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
