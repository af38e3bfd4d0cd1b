/*
 * Maps a segment tagged "MI1" to three strings, filled by element index in Load and written after
 * the tag in the same order by Write.
 */
namespace SolnoVel.Docs.x4010
{
    public class MI1 : DocumentSegment
    {
        public MI1()
        {
            this.Name = "MI1";
        }
        /// <summary>
        /// These three properties correspond to elements 0, 1 and 2.
        /// </summary>
        public string SourceCode { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string Number { get; set; }

        /// <summary>
        /// Writes four values: the tag, then these three in declaration order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MI1");
            w.Values.Add(this.SourceCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.Number);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Indexes 0 to 2 each set one property, and any further element is skipped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var l = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.SourceCode = this.GetValue(l);
                        break;
                    case 1:
                        this.YesNoConditionOrResponseCode = this.GetValue(l);
                        break;
                    case 2:
                        this.Number = this.GetValue(l);
                        break;
                }
            }
        }
    }
}
