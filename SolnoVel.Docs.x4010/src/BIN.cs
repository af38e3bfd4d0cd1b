/*
 * Reads and writes a two-element BIN segment. Load takes element 0 as LengthOfBinaryData and
 * element 1 as BinaryData, and Write emits the tag followed by the two values in that order.
 */
namespace SolnoVel.Docs.x4010
{
    public class BIN : DocumentSegment
    {
        public BIN()
        {
            Name = "BIN";
        }

        public string LengthOfBinaryData { get; set; }
        public string BinaryData { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BIN");
            // The length is written as stored; nothing here compares it with the actual length of
            // BinaryData.
            w.Values.Add(LengthOfBinaryData);
            w.Values.Add(BinaryData);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        LengthOfBinaryData = GetValue(element);
                        break;

                    case 1:
                        BinaryData = GetValue(element);
                        break;

                    default: break;
                }
            }
        }
    }
}
