/*
 * Holds one RST segment with two string elements, CarrierRestrictionCode at index 0 and
 * Description at index 1. Write emits the tag and both elements in that order and then calls
 * WriteToBuffer. Load reads them back by index.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RST : DocumentSegment
    {
        public RST()
        {
            Name = "RST";
        }
        
        public string CarrierRestrictionCode { get; set; }
        public string Description { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("RST");
            w.Values.Add(CarrierRestrictionCode);
            w.Values.Add(Description);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with one element leaves Description unchanged.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        CarrierRestrictionCode = GetValue(element);
                        break;
                    case 1:
                        Description = GetValue(element);
                        break;
                }
            }
        }
    }
}
