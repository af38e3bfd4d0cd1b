/*
 * Maps the SC segment's two elements, element 0 to Level and element 1 to SubLevel, and writes the
 * SC tag followed by those two values.
 */
namespace SolnoVel.Docs.x4010
{
    public class SC:DocumentSegment
    {
        public SC()
        {
            Name = "SC";
        }

        public string Level { get; set; }

        public string SubLevel { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SC");
            w.Values.Add(Level);
            w.Values.Add(SubLevel);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A one-element segment sets Level only and leaves SubLevel as it was, which is null
            // on a fresh instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        Level = GetValue(item);
                        break;
                    case 1:
                        SubLevel = GetValue(item);
                        break;
                }
            }
        }
    }
}
