/*
 * Maps a segment tagged "MCD" onto four strings. Load fills them by element position, and Write
 * adds them back after the tag in that same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class MCD : DocumentSegment
    {
        public MCD()
        {
            this.Name = "MCD";
        }

        /// <summary>
        /// MonetaryAmount and Date are kept as raw strings, and no amount or date parsing is done
        /// here.
        /// </summary>
        public string MonetaryAmount { get; set; }
        public string Date { get; set; }
        public string MonetaryAmount1 { get; set; }
        /// <summary>
        /// Name1 is element 3 and is separate from the inherited Name, which holds the tag set in
        /// the constructor.
        /// </summary>
        public string Name1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MCD");
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.Date);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.Name1);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Element 3 fills Name1, and elements from index 4 on are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var l = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.MonetaryAmount = this.GetValue(l);
                        break;
                    case 1:
                        this.Date = this.GetValue(l);
                        break;
                    case 2:
                        this.MonetaryAmount1 = this.GetValue(l);
                        break;
                    case 3:
                        this.Name1 = this.GetValue(l);
                        break;
                }
            }
        }
    }
}
