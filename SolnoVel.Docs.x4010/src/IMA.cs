
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Inland Marine Age (N)
    /// </summary>
    public class IMA : DocumentSegment
    {

        public IMA()
        {
            Name = "IMA";
        }




        /// <summary>
        /// Movement Authority Code
        /// ID: 912
        /// </summary>
        public string MovementAuthorityCode { get; set; }

        /// <summary>
        /// Special Handling Description
        /// Description of Special Handling
        /// ID: 908
        /// </summary>
        public string SpecialHandlingDescription { get; set; }

        /// <summary>
        /// Standard Carrier Alpha Code
        /// ID: 470
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }

        /// <summary>
        /// Tariff Application Code
        /// To specify the tariffs on which the transportation charges are based.
        /// ID: 474
        /// </summary>
        public string TariffApplicationCode { get; set; }

        /// <summary>
        /// Tariff Application Code
        /// To specify the tariffs on which the transportation charges are based.
        /// ID: 474
        /// </summary>
        public string TariffApplicationCode1 { get; set; }




        /// <summary>
        /// Five elements follow the ID; the order must match the case numbers in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IMA");
            w.Values.Add(MovementAuthorityCode);
            w.Values.Add(SpecialHandlingDescription);
            w.Values.Add(StandardCarrierAlphaCode);
            // The two tariff codes are written one after the other, so the first code always takes
            // the earlier position.
            w.Values.Add(TariffApplicationCode);
            w.Values.Add(TariffApplicationCode1);

            // Values are turned into output only after all are added.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first data element; elements past index 4 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: MovementAuthorityCode = GetValue(curEle); break;
                    case 1: SpecialHandlingDescription = GetValue(curEle); break;
                    case 2: StandardCarrierAlphaCode = GetValue(curEle); break;
                    case 3: TariffApplicationCode = GetValue(curEle); break;
                    case 4: TariffApplicationCode1 = GetValue(curEle); break;
                }
            }
        }


    }


}
