/*
 * Holds one RQS segment as five string elements. Write appends the tag and the elements in order
 * to w.Values and then calls WriteToBuffer. Load maps element indices 0 to 4 onto the same
 * properties in the same order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RQS : DocumentSegment
    {
        public RQS()
        {
            Name = "RQS";
        }
        
        public string CodeListQualifierCode { get; set; }
        public string IndustryCode { get; set; }
        public string Description { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        /// <summary>
        /// Description1 is the second description, at index 4. Description is at index 2, and the
        /// two are told apart only by position.
        /// </summary>
        public string Description1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("RQS");
            w.Values.Add(CodeListQualifierCode);
            w.Values.Add(IndustryCode);
            w.Values.Add(Description);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(Description1);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements beyond the parsed count leave their properties unchanged, and indices past
            // 4 are ignored.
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
                        Description = GetValue(element);
                        break;
                    case 3:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 4:
                        Description1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
