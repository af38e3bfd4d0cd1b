/*
 * Holds a TD4 segment as five string fields and moves them between the writer's value list and a
 * parsed segment. Write adds the tag and the fields in order, then calls WriteToBuffer. Load
 * assigns each element to the field whose case number equals its index.
 */
namespace SolnoVel.Docs.x4010
{
    public class TD4 : DocumentSegment
    {
        public TD4() { Name = "TD4"; }
        public string SpecialHandlingCode { get; set; }
        public string HazardousMaterialCodeQualifier { get; set; }
        public string HazardousMaterialClassCode { get; set; }
        public string Description { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The tag precedes the five fields, and their order here mirrors cases 0 to 4 in Load.
            w.Values.Add("TD4");
            w.Values.Add(SpecialHandlingCode);
            w.Values.Add(HazardousMaterialCodeQualifier);
            w.Values.Add(HazardousMaterialClassCode);
            w.Values.Add(Description);
            w.Values.Add(YesNoConditionOrResponseCode);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // A segment with three elements, for example, sets only the first three fields;
            // Description and YesNoConditionOrResponseCode keep their earlier values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.SpecialHandlingCode = this.GetValue(e);
                        break;
                    case 1:
                        this.HazardousMaterialCodeQualifier = this.GetValue(e);
                        break;
                    case 2:
                        this.HazardousMaterialClassCode = this.GetValue(e);
                        break;
                    case 3:
                        this.Description = this.GetValue(e);
                        break;
                    case 4:
                        this.YesNoConditionOrResponseCode = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
