/*
 * Represents a TI segment as seven string properties. Write runs the base step, appends the tag
 * and the seven properties in declaration order, and finishes with WriteToBuffer. Load assigns
 * each parsed element to the property whose case number is its index.
 */
namespace SolnoVel.Docs.x4010
{
    public class TI : DocumentSegment
    {
        public TI() { Name = "TI"; }
        /// <summary>
        /// StandardCarrierAlphaCode and StandardCarrierAlphaCode1 are two distinct elements, read
        /// from indices 0 and 1.
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }
        public string StandardCarrierAlphaCode1 { get; set; }
        public string EquipmentInitial { get; set; }
        public string EquipmentNumber { get; set; }
        public string Date { get; set; }
        public string SealStatusCode { get; set; }
        public string CarTypeCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The order after the tag, from the two carrier codes to CarTypeCode, must match
            // Load's cases 0 to 6.
            w.Values.Add("TI");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(Date);
            w.Values.Add(SealStatusCode);
            w.Values.Add(CarTypeCode);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Elements beyond index 6 are skipped. Missing trailing elements keep their previous
            // values; for example, CarTypeCode is unchanged when only six elements arrive.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.StandardCarrierAlphaCode = this.GetValue(e);
                        break;
                    case 1:
                        this.StandardCarrierAlphaCode1 = this.GetValue(e);
                        break;
                    case 2:
                        this.EquipmentInitial = this.GetValue(e);
                        break;
                    case 3:
                        this.EquipmentNumber = this.GetValue(e);
                        break;
                    case 4:
                        this.Date = this.GetValue(e);
                        break;
                    case 5:
                        this.SealStatusCode = this.GetValue(e);
                        break;
                    case 6:
                        this.CarTypeCode = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
