/*
 * Maps the one-element SB segment. Load copies element 0 into Level and ignores any others, and
 * Write adds the SB tag followed by Level.
 */
namespace SolnoVel.Docs.x4010
{
    public class SB:DocumentSegment
    {
        public SB()
        {
            Name = "SB";
        }

        public string Level { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SB");
            // Level is added even when null, so the tag is always followed by exactly one value
            // from this method.
            w.Values.Add(Level);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        Level = GetValue(item);
                        break;
                }
            }
        }
    }
}
