namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MS5 holds declared values, a freight rate with its qualifier, and a currency code.
    /// Write and Load must keep the same five-field order.
    /// </summary>
    public class MS5 : DocumentSegment
    {
        public MS5()
        {
            this.Name = "MS5";
        }

        /// <summary>
        /// 7 Declared Value
        /// Declared valued for insurance purposes.
        /// </summary>
        public string DeclaredValue { get; set; }

        /// <summary>
        /// 334 Rate Value Qualifier
        /// Code identifying the type of Rate
        /// </summary>
        public string RateValueQualifier { get; set; }

        /// <summary>
        /// 118 Freight Rate
        /// Specifies per diem, detention, weighing, switching or trailer rate
        /// </summary>
        public string FreightRate { get; set; }

        /// <summary>
        /// 7 Declared Value
        /// Declared valued for insurance purposes.
        /// </summary>
        public string DeclaredValue1 { get; set; }

        /// <summary>
        /// Currency Code
        /// Code (Standard ISO) for country in whose currency the charges are expressed
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Emits the id "MS5" and then five elements. DeclaredValue and DeclaredValue1 sit at
        /// positions 0 and 3, with the rate qualifier and rate between them.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MS5");
            w.Values.Add(DeclaredValue);
            w.Values.Add(RateValueQualifier);
            w.Values.Add(FreightRate);
            w.Values.Add(DeclaredValue1);
            w.Values.Add(CurrencyCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 4 are read. Extra elements are dropped, and properties for missing
        /// trailing elements keep their previous values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.DeclaredValue = GetValue(element);
                        break;
                    case 1:
                        this.RateValueQualifier = GetValue(element);
                        break;
                    case 2:
                        this.FreightRate = GetValue(element);
                        break;
                    case 3:
                        this.DeclaredValue1 = GetValue(element);
                        break;
                    case 4:
                        this.CurrencyCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
