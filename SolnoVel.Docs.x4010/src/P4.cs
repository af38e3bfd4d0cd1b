/*
 * Reads and writes a five-element P4 segment as plain strings. Load assigns elements 0 to 4 by
 * position, and Write adds the name and then the same five values in that order before
 * WriteToBuffer. No value is parsed or checked, so Date, Quantity and Time pass through as given.
 */
namespace SolnoVel.Docs.x4010
{
    public class P4 : DocumentSegment
    {
        public P4()
        {
            this.Name = "P4";
        }

        /// <summary>
        /// Code indicating the point where the deconsolidation takes place
        /// </summary>
        public string LocationIdentifier { get; set; }

        public string Date { get; set; }

        public string Quantity { get; set; }

        /// <summary>
        /// Code indicating the point where the deconsolidation takes place
        /// </summary>
        public string LocationIdentifier1 { get; set; }

        public string Time { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.LocationIdentifier);
            w.Values.Add(this.Date);
            w.Values.Add(this.Quantity);
            // LocationIdentifier1 goes fourth, after Quantity, matching case 3 in Load, so the two
            // location values are not adjacent.
            w.Values.Add(this.LocationIdentifier1);
            w.Values.Add(this.Time);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Element i fills the property that Write adds at position i + 1 after the name; extra
            // elements fall through the switch unused.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.LocationIdentifier = this.GetValue(e);
                        break;
                    case 1:
                        this.Date = this.GetValue(e);
                        break;
                    case 2:
                        this.Quantity = this.GetValue(e);
                        break;
                    case 3:
                        this.LocationIdentifier1 = this.GetValue(e);
                        break;
                    case 4:
                        this.Time = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
