

/*
 * Holds a PCT segment as a qualifier and a percent value, both strings. Write emits the tag and
 * then the two values, and Load assigns elements 0 and 1 back to them.
 */
namespace SolnoVel.Docs.x4010
{
    public class PCT : DocumentSegment
    {
        public PCT()
        {
            base.Name = "PCT";
        }
        public string PercentQualifier { get; set; }
        public string Percent { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PCT");
            w.Values.Add(this.PercentQualifier);
            w.Values.Add(this.Percent);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Any element beyond index 1 is ignored, and a one-element segment leaves Percent
        /// unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.PercentQualifier = GetValue(element);
                        break;
                    case 1:
                        this.Percent = GetValue(element);
                        break;
                }
            }
        }

    }
}
