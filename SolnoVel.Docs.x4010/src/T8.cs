/*
 * Maps a T8 segment's two values to properties. Write queues the tag, AssignedNumber and the
 * free-form text, and Load reads them back by index in the same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class T8 : DocumentSegment
    {
        public T8()
        {
            Name = "T8";
        }

        public string AssignedNumber { get; set; }
        public string FreeformTransitData { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("T8");
            w.Values.Add(AssignedNumber);
            w.Values.Add(FreeformTransitData);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // With one element, only AssignedNumber is set. Any element past index 1 is ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        AssignedNumber = GetValue(el);
                        break;
                    case 1:
                        FreeformTransitData = GetValue(el);
                        break;
                }
            }
        }
    }
}
