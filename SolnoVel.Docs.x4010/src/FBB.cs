using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 1827  Repair Estimate (RE) Data - Bill Review Notification
    /// </summary>
    public class FBB : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public FBB()
        {
            Name = "FBB";
        }

        /// <summary>D 3/02/ ID 2/3
        /// EN 26 COUNTRY CODE
        /// Code identifying the country</summary>
        public String CountryCode { get; set; }

        /// <summary>D 3/18/ N2 1/15
        /// EN 477 AMOUNT
        /// Monetary amount</summary>
        public String MonetaryAmount { get; set; }

        /// <summary>D 3/06/ N3 1/7 M
        /// EN 332 PERCENT
        /// Percentage expressed as a whole number 10.124% = 10124000</summary>
        public String Percent { get; set; }

        /// <summary>D 3/02/ ID 1/1
        /// EN 235 PRODUCT/SERVICE ID QUALIFIER
        /// Code identifying the type/source of the descriptive number used in Product/Service ID(234)</summary>
        public String IdentificationCodeQualifier { get; set; }

        /// <summary>D 3/15/ AN 1/15
        /// EN 234 PRODUCT/SERVICE ID
        /// Identifying number for a product or service</summary>
        public String IdentificationCode { get; set; }

        /// <summary>D 3/18/ N2 1/15
        /// EN 477 AMOUNT
        /// Monetary amount</summary>
        public String MonetaryAmount1 { get; set; }

        /// <summary>D 3/06/ N3 1/7 M
        /// EN 332 PERCENT
        /// Percentage expressed as a whole number 10.124% = 10124000</summary>
        public String Percent1 { get; set; }

        /// <summary>
        /// Writes seven elements. An amount and percent pair appears twice, at positions 1 and 2
        /// and again at positions 5 and 6.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("FBB");

            w.Values.Add(CountryCode);
            w.Values.Add(MonetaryAmount);
            // Percent is written as the text supplied. No scaling to the whole-number form happens
            // here, so callers must supply it already scaled.
            w.Values.Add(Percent);
            // The product qualifier at position 3 precedes its identifier at position 4.
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(Percent1);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads indexes 0 to 6 in Write order. Missing trailing elements keep their old values,
        /// and extra ones are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        CountryCode = GetValue(element);
                        break;
                    case 1:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 2:
                        Percent = GetValue(element);
                        break;
                    case 3:
                        IdentificationCodeQualifier = GetValue(element);
                        break;
                    case 4:
                        IdentificationCode = GetValue(element);
                        break;
                    case 5:
                        MonetaryAmount1 = GetValue(element);
                        break;
                    case 6:
                        Percent1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
