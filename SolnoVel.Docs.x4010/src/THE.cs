/*
 * Maps a THE segment's five elements to string properties and writes them back after the tag, with
 * Write and Load agreeing only by element position.
 */
namespace SolnoVel.Docs.x4010
{
    public class THE : DocumentSegment
    {
        public THE() { Name = "THE"; }
        public string IdentificationCode { get; set; }
        /// <summary>
        /// Name1 is its own element at index 1. It is separate from the inherited Name, which the
        /// constructor sets to the tag.
        /// </summary>
        public string Name1 { get; set; }
        public string ReferenceIdentification { get; set; }
        public string Quantity { get; set; }
        public string Quantity1 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("THE");
            w.Values.Add(IdentificationCode);
            w.Values.Add(Name1);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Quantity);
            w.Values.Add(Quantity1);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Indices above 4 have no case. A segment with three elements, for example, leaves
            // Quantity and Quantity1 unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.IdentificationCode = this.GetValue(e);
                        break;
                    case 1:
                        this.Name1 = this.GetValue(e);
                        break;
                    case 2:
                        this.ReferenceIdentification = this.GetValue(e);
                        break;
                    case 3:
                        this.Quantity = this.GetValue(e);
                        break;
                    case 4:
                        this.Quantity1 = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
