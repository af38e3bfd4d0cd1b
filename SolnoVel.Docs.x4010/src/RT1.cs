/*
 * Holds one RT1 segment as eight string elements. Write emits the tag and then the elements in
 * declaration order into w.Values, and then calls WriteToBuffer. Load reads a parsed segment back
 * by index in that same order. Values such as FreightRate are stored as raw text with no numeric
 * conversion.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RT1 : DocumentSegment
    {
        public RT1()
        {
            Name = "RT1";
        }

        public string TransportationMethodTypeCode { get; set; }
        public string VehicleTypeCode { get; set; }
        public string FreightRate { get; set; }
        public string RoundingRuleCode { get; set; }
        public string VINPlantCode { get; set; }
        public string EquipmentDescriptionCode { get; set; }
        public string TariffItemNumber { get; set; }
        public string SpecialRateCode { get; set; }

        public override void Write(WriteArguments w)
        {
            // base.Write comes first and WriteToBuffer last, so all nine values, the tag and eight
            // elements, are in place before the buffer step.
            base.Write(w);
            w.Values.Add("RT1");
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(VehicleTypeCode);
            w.Values.Add(FreightRate);
            w.Values.Add(RoundingRuleCode);
            w.Values.Add(VINPlantCode);
            w.Values.Add(EquipmentDescriptionCode);
            w.Values.Add(TariffItemNumber);
            w.Values.Add(SpecialRateCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Each index from 0 to 7 sets one property. Missing trailing elements leave their
            // properties as they were, and extra elements are ignored.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        TransportationMethodTypeCode = GetValue(element);
                        break;
                    case 1:
                        VehicleTypeCode = GetValue(element);
                        break;
                    case 2:
                        FreightRate = GetValue(element);
                        break;
                    case 3:
                        RoundingRuleCode = GetValue(element);
                        break;
                    case 4:
                        VINPlantCode = GetValue(element);
                        break;
                    case 5:
                        EquipmentDescriptionCode = GetValue(element);
                        break;
                    case 6:
                        TariffItemNumber = GetValue(element);
                        break;
                    case 7:
                        SpecialRateCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
