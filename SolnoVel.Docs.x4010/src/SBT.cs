/*
 * Maps the SBT segment's three elements to SubtestCode, Name1 and TestScoreInterpretationCode, in
 * that order for both Load and Write, with the SBT tag written first.
 */
namespace SolnoVel.Docs.x4010
{
    public class SBT:DocumentSegment
    {
        public SBT()
        {
            Name = "SBT";
        }

        public string SubtestCode { get; set; }

        public string Name1 { get; set; }

        public string TestScoreInterpretationCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SBT");
            w.Values.Add(SubtestCode);
            w.Values.Add(Name1);
            w.Values.Add(TestScoreInterpretationCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with more than three elements keeps only the first three. With one
            // element, Name1 and TestScoreInterpretationCode are not assigned.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        SubtestCode = GetValue(item);
                        break;
                    case 1:
                        Name1 = GetValue(item);
                        break;
                    case 2:
                        TestScoreInterpretationCode = GetValue(item);
                        break;
                }
            }
        }
    }
}
