/*
 * Holds one string element for the S4E segment. Load copies element 0 of a parsed segment into
 * HashOrAuthenticationCode, and Write emits the S4E tag followed by that value. A load followed by
 * a write therefore keeps the element in the same position.
 */
namespace SolnoVel.Docs.x4010
{
    public class S4E:DocumentSegment
    {
        public S4E()
        {
            Name = "S4E";
        }

        public string HashOrAuthenticationCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("S4E");
            w.Values.Add(HashOrAuthenticationCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 0 are ignored, and an empty segment leaves the property
            // unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        HashOrAuthenticationCode = GetValue(item);
                        break;
                }
            }
        }
    }
}
