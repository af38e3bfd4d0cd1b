namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// One NX1 segment carrying five positions of the same entity identifier element. The numeric
    /// suffixes follow the position order.
    /// </summary>
    public class NX1 : DocumentSegment
    {
        public NX1()
        {
            this.Name = "NX1";
        }

        /// <summary>
        /// Code identifying an organizational entity, a physical location, property or an individual
        /// </summary>
        public string EntityIdentifierCode { get; set; }

        /// <summary>
        /// Code identifying an organizational entity, a physical location, property or an individual
        /// </summary>
        public string EntityIdentifierCode1 { get; set; }

        /// <summary>
        /// Code identifying an organizational entity, a physical location, property or an individual
        /// </summary>
        public string EntityIdentifierCode2 { get; set; }

        /// <summary>
        /// Code identifying an organizational entity, a physical location, property or an individual
        /// </summary>
        public string EntityIdentifierCode3 { get; set; }

        /// <summary>
        /// Code identifying an organizational entity, a physical location, property or an individual
        /// </summary>
        public string EntityIdentifierCode4 { get; set; }

        /// <summary>
        /// Each suffix writes at its own position, so swapping two lines swaps those codes in the
        /// output.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.EntityIdentifierCode);
            w.Values.Add(this.EntityIdentifierCode1);
            w.Values.Add(this.EntityIdentifierCode2);
            w.Values.Add(this.EntityIdentifierCode3);
            w.Values.Add(this.EntityIdentifierCode4);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Indexes 0 to 4 map to suffixes none, 1, 2, 3 and 4. A shorter segment leaves the
        /// higher-numbered codes unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.EntityIdentifierCode = this.GetValue(e);
                        break;
                    case 1:
                        this.EntityIdentifierCode1 = this.GetValue(e);
                        break;
                    case 2:
                        this.EntityIdentifierCode2 = this.GetValue(e);
                        break;
                    case 3:
                        this.EntityIdentifierCode3 = this.GetValue(e);
                        break;
                    case 4:
                        this.EntityIdentifierCode4 = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
