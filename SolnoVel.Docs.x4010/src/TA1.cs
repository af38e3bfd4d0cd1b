/*
 * Converts a TA1 segment to and from five string properties. Write adds the tag and then the
 * properties in a fixed order to w.Values before the base buffer step runs. Load assigns the
 * incoming elements by index into those same positions. The date and time are kept as raw strings
 * and are not parsed.
 */
namespace SolnoVel.Docs.x4010
{
    public class TA1 : DocumentSegment
    {
        public TA1()
        {
            Name = "TA1";
        }

        public string InterchangeControlNumber { get; set; }
        public string InterchangeDate { get; set; }
        public string InterchangeTime { get; set; }
        public string InterchangeAcknowledgmentCode { get; set; }
        public string InterchangeNoteCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TA1");
            w.Values.Add(InterchangeControlNumber);
            w.Values.Add(InterchangeDate);
            w.Values.Add(InterchangeTime);
            w.Values.Add(InterchangeAcknowledgmentCode);
            w.Values.Add(InterchangeNoteCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Element 0 fills InterchangeControlNumber, and each later index fills the next
            // property. For example, 3 elements leave the acknowledgment and note codes unchanged,
            // and indices above 4 are dropped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        InterchangeControlNumber = GetValue(el);
                        break;
                    case 1:
                        InterchangeDate = GetValue(el);
                        break;
                    case 2:
                        InterchangeTime = GetValue(el);
                        break;
                    case 3:
                        InterchangeAcknowledgmentCode = GetValue(el);
                        break;
                    case 4:
                        InterchangeNoteCode = GetValue(el);
                        break;
                }
            }
        }
    }
}
