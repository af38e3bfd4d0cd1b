namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MS2 identifies equipment by carrier code, number, description code and check digit.
    /// Write and Load must keep the same order.
    /// </summary>
    public class MS2 : DocumentSegment
    {
        public MS2()
        {
            this.Name = "MS2";
        }

        /// <summary>
        /// 140 Standard Carrier Alpha Code
        /// Carrier designation as assigned by the Standard Carrier Alpha Code (SCAC) or Standard Community Invoice Transaction (SCIT)
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }

        /// <summary>
        /// 8602 Equipment Number
        /// Unique Alphanumeric Identification for rail equipment
        /// </summary>
        public string EquipmentNumber { get; set; }

        /// <summary>
        /// 40 Equipment Description Code 
        /// Code that identifies the type of transportation equipment to be used
        /// </summary>
        public string EquipmentDescriptionCode { get; set; }

        /// <summary>
        /// 8614 Equipment Number Check Digit
        /// Equipment Number Check Digit
        /// </summary>
        public string EquipmentNumberCheckDigit { get; set; }

        /// <summary>
        /// Emits the id "MS2" and then four elements. The check digit is stored apart from the
        /// number and is neither computed nor verified here.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MS2");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(EquipmentDescriptionCode);
            w.Values.Add(EquipmentNumberCheckDigit);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 3. Extra elements are ignored, and absent trailing elements leave
        /// their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.StandardCarrierAlphaCode = GetValue(element);
                        break;
                    case 1:
                        this.EquipmentNumber = GetValue(element);
                        break;
                    case 2:
                        this.EquipmentDescriptionCode = GetValue(element);
                        break;
                    case 3:
                        this.EquipmentNumberCheckDigit = GetValue(element);
                        break;
                }
            }
        }
    }
}
