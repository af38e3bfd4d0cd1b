/*
 * Wraps an ISB segment that carries a single value, GradeOfServiceCode, which Load reads from
 * element 0 and Write places directly after the tag.
 */
namespace SolnoVel.Docs.x4010
{
    public class ISB : DocumentSegment
    {
        public ISB()
        {
            Name = "ISB";
        }
        public string GradeOfServiceCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ISB");
            w.Values.Add(GradeOfServiceCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Any elements after the first are still walked by the loop but ignored, since only
            // index 0 has a case.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        GradeOfServiceCode = GetValue(ele);
                        break;
                }
            }
        }
    }
}
