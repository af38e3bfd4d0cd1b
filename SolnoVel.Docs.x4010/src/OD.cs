using System.Linq;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// One OD segment holding two point location codes followed by two carrier codes.
    /// </summary>
    public class OD : DocumentSegment
    {
        public OD()
        {
            this.Name = "OD";
        }

        /// <summary>
        /// Code denoting the predefined end point (terminal, rail yard, container yard, or other point) for drayage
        /// </summary>
        public string StandardPointLocationCode { get; set; }

        /// <summary>
        /// Code denoting the predefined end point (terminal, rail yard, container yard, or other point) for drayage
        /// </summary>
        public string StandardPointLocationCode1 { get; set; }

        /// <summary>
        /// Code identifying the carrier that transported the equipment to a drayage point -- usually, but not exclusively, a railroad -- or from a drayage point to another point or to the final destination
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }

        /// <summary>
        /// Code identifying the carrier that transported the equipment to a drayage point -- usually, but not exclusively, a railroad -- or from a drayage point to another point or to the final destination
        /// </summary>
        public string StandardCarrierAlphaCode1 { get; set; }

        /// <summary>
        /// The pairs are written in the order location, location, carrier, carrier. Load depends on
        /// these same four positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.StandardPointLocationCode);
            w.Values.Add(this.StandardPointLocationCode1);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.StandardCarrierAlphaCode1);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Elements past index 3 are dropped, and a shorter segment keeps the earlier values of the
        /// later codes.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.StandardPointLocationCode = this.GetValue(e);
                        break;
                    case 1:
                        this.StandardPointLocationCode1 = this.GetValue(e);
                        break;
                    case 2:
                        this.StandardCarrierAlphaCode = this.GetValue(e);
                        break;
                    case 3:
                        this.StandardCarrierAlphaCode1 = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
