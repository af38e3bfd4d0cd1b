/*
 * Maps a TF segment of four tariff fields to string properties and writes them back after the tag,
 * with Write and Load tied together by element position.
 */
namespace SolnoVel.Docs.x4010
{
    public class TF : DocumentSegment
    {
        /// <summary>
        /// The tag here is two characters, and Name is given the same text that Write adds.
        /// </summary>
        public TF() { Name = "TF"; }
        public string TariffAgencyCode { get; set; }
        public string TariffNumber { get; set; }
        public string TariffNumberSuffix { get; set; }
        public string TariffSupplementIdentifier { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The write order here, TariffAgencyCode to TariffSupplementIdentifier, is the order
            // Load expects at indices 0 to 3.
            w.Values.Add("TF");
            w.Values.Add(TariffAgencyCode);
            w.Values.Add(TariffNumber);
            w.Values.Add(TariffNumberSuffix);
            w.Values.Add(TariffSupplementIdentifier);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements leave their properties as they were, and any element
            // beyond index 3 is skipped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.TariffAgencyCode = this.GetValue(e);
                        break;
                    case 1:
                        this.TariffNumber = this.GetValue(e);
                        break;
                    case 2:
                        this.TariffNumberSuffix = this.GetValue(e);
                        break;
                    case 3:
                        this.TariffSupplementIdentifier = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
