/*
 * Maps a segment tagged "MI" to five strings. Load fills them by element index, and Write adds the
 * tag and then the same five in order, between the base class's Write and WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    public class MI : DocumentSegment
    {
        public MI()
        {
            this.Name = "MI";
        }

        public string MediaTypeIdentifier { get; set; }
        /// <summary>
        /// Amount, Amount1 and Amount2 are elements 1, 2 and 3, so each suffix is one less than the
        /// index.
        /// </summary>
        public string Amount { get; set; }
        public string Amount1 { get; set; }
        public string Amount2 { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Six values go out: the tag, then MediaTypeIdentifier, the three amounts and Description.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MI");
            w.Values.Add(this.MediaTypeIdentifier);
            w.Values.Add(this.Amount);
            w.Values.Add(this.Amount1);
            w.Values.Add(this.Amount2);
            w.Values.Add(this.Description);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Extra elements past index 4 are ignored. With fewer elements, the later properties keep
        /// their prior values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var l = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.MediaTypeIdentifier = this.GetValue(l);
                        break;
                    case 1:
                        this.Amount = this.GetValue(l);
                        break;
                    case 2:
                        this.Amount1 = this.GetValue(l);
                        break;
                    case 3:
                        this.Amount2 = this.GetValue(l);
                        break;
                    case 4:
                        this.Description = this.GetValue(l);
                        break;
                }
            }
        }
    }
}
