/*
 * Holds one RP segment as nine string elements. Write emits the tag followed by the elements in
 * declaration order into w.Values and then calls WriteToBuffer. Load reads a parsed segment back
 * into the properties by index in that same order. No value is validated or converted in either
 * direction.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RP : DocumentSegment
    {
        public RP()
        {
            Name = "RP";
        }
        
        public string MaintenanceTypeCode { get; set; }
        public string InsuranceLineCode { get; set; }
        public string MaintenanceReasonCode { get; set; }
        public string Description { get; set; }
        public string ParticipantStatusCode { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string SpecialProcessingType { get; set; }
        public string Authority { get; set; }
        public string PlanCoverageDescription { get; set; }

        public override void Write(WriteArguments w)
        {
            // The call order is base.Write, then the tag, then the nine elements, then
            // WriteToBuffer. The buffer step therefore sees the complete value list.
            base.Write(w);
            w.Values.Add("RP");
            w.Values.Add(MaintenanceTypeCode);
            w.Values.Add(InsuranceLineCode);
            w.Values.Add(MaintenanceReasonCode);
            w.Values.Add(Description);
            w.Values.Add(ParticipantStatusCode);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(SpecialProcessingType);
            w.Values.Add(Authority);
            w.Values.Add(PlanCoverageDescription);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Each index from 0 to 8 maps to exactly one property. If the segment has fewer
            // elements, the later properties are not touched. For example, with five elements,
            // SpecialProcessingType, Authority and PlanCoverageDescription keep what they held
            // before. Extra elements beyond index 8 are ignored.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        MaintenanceTypeCode = GetValue(element);
                        break;
                    case 1:
                        InsuranceLineCode = GetValue(element);
                        break;
                    case 2:
                        MaintenanceReasonCode = GetValue(element);
                        break;
                    case 3:
                        Description = GetValue(element);
                        break;
                    case 4:
                        ParticipantStatusCode = GetValue(element);
                        break;
                    case 5:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 6:
                        SpecialProcessingType = GetValue(element);
                        break;
                    case 7:
                        Authority = GetValue(element);
                        break;
                    case 8:
                        PlanCoverageDescription = GetValue(element);
                        break;
                }
            }
        }
    }
}
