/*
 * Wraps the single-element LX segment: Write emits the tag and AssignedNumber, and Load takes
 * AssignedNumber from the first parsed element.
 */
namespace SolnoVel.Docs.x4010
{
    public class LX : DocumentSegment
    {
        public LX()
        {
            this.Name = "LX";
        }

        public string AssignedNumber { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LX");
            w.Values.Add(AssignedNumber);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                // Any elements after the first are visited but discarded.
                if (i == 0) AssignedNumber = GetValue(element);
            }
        }
    }
}
