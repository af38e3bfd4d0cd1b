/*
 * Represents a TFR segment through four string properties that Write appends after the tag and
 * Load fills by element index.
 */
namespace SolnoVel.Docs.x4010
{
    public class TFR : DocumentSegment
    {
        public TFR() { Name = "TFR"; }
        public string TariffRestrictionIDCode { get; set; }
        public string TariffRestrictionDescription { get; set; }
        public string TariffRestrictionValue { get; set; }
        /// <summary>
        /// TariffRestrictionValue1 is a separate fourth element, loaded from index 3, not a second
        /// part of TariffRestrictionValue.
        /// </summary>
        public string TariffRestrictionValue1 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // Values follow the tag in the order TariffRestrictionIDCode,
            // TariffRestrictionDescription, TariffRestrictionValue, TariffRestrictionValue1, the
            // same positions as Load's cases 0 to 3.
            w.Values.Add("TFR");
            w.Values.Add(TariffRestrictionIDCode);
            w.Values.Add(TariffRestrictionDescription);
            w.Values.Add(TariffRestrictionValue);
            w.Values.Add(TariffRestrictionValue1);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 3 are dropped, and absent ones leave the matching properties as
            // they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.TariffRestrictionIDCode = this.GetValue(e);
                        break;
                    case 1:
                        this.TariffRestrictionDescription = this.GetValue(e);
                        break;
                    case 2:
                        this.TariffRestrictionValue = this.GetValue(e);
                        break;
                    case 3:
                        this.TariffRestrictionValue1 = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
