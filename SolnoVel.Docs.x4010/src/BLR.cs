/*
 * Maps a two-element BLR segment. Load puts element 0 in StandardCarrierAlphaCode and element 1 in
 * Date, and Write emits the tag followed by those two values in that order.
 */
namespace SolnoVel.Docs.x4010
{
    public class BLR : DocumentSegment
    {
        public BLR()
        {
            Name = "BLR";
        }

        public string StandardCarrierAlphaCode { get; set; }
        public string Date { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BLR");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(Date);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Any element after index 1 reaches the default case and is ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;

                    case 1:
                        Date = GetValue(element);
                        break;

                    default: break;
                }
            }
        }
    }
}
