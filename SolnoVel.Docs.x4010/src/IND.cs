
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To identify the insured's residence.
    /// </summary>
    public class IND : DocumentSegment
    {

        /// <summary>
        /// Name is set so the segment ID is present before any Write or Load.
        /// </summary>
        public IND()
        {
            Name = "IND";
        }




        /// <summary>
        /// Country Code
        /// Code identifying the country
        /// ID: 26
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// State or Province Code
        /// To indicate the state or province in which the named firm is located or do business.
        /// ID: 156
        /// </summary>
        public string StateOrProvinceCode { get; set; }

        /// <summary>
        /// County Designator
        /// ID: 358
        /// </summary>
        public string CountyDesignator { get; set; }

        /// <summary>
        /// City Name
        /// ID: 19
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// Language Code
        /// Code indicating proficiency in language identified in the Language Code
        /// ID: 508
        /// </summary>
        public string LanguageCode { get; set; }

        /// <summary>
        /// Language Proficiency Indicator
        /// Language proficiency indicator
        /// ID: 610
        /// </summary>
        public string LanguageProficiencyIndicator { get; set; }

        /// <summary>
        /// Language Code
        /// Code indicating proficiency in language identified in the Language Code
        /// ID: 508
        /// </summary>
        public string LanguageCode1 { get; set; }

        /// <summary>
        /// Language Code
        /// Code indicating proficiency in language identified in the Language Code
        /// ID: 508
        /// </summary>
        public string LanguageCode2 { get; set; }

        /// <summary>
        /// Identification Code Qualifier
        /// ID: 1033
        /// </summary>
        public string IdentificationCodeQualifier { get; set; }

        /// <summary>
        /// Identification Code
        /// ID: 206
        /// </summary>
        public string IdentificationCode { get; set; }

        /// <summary>
        /// Identification Code Qualifier
        /// ID: 1033
        /// </summary>
        public string IdentificationCodeQualifier1 { get; set; }

        /// <summary>
        /// Identification Code
        /// ID: 206
        /// </summary>
        public string IdentificationCode1 { get; set; }




        /// <summary>
        /// Twelve elements follow the ID; the Add order must match Load's indexes exactly.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IND");
            w.Values.Add(CountryCode);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(CountyDesignator);
            w.Values.Add(CityName);
            // The three language codes and the proficiency indicator keep fixed positions, with
            // the indicator between the first code and the other two.
            w.Values.Add(LanguageCode);
            w.Values.Add(LanguageProficiencyIndicator);
            w.Values.Add(LanguageCode1);
            w.Values.Add(LanguageCode2);
            // The two identification pairs are each written qualifier first, so each qualifier
            // sits right before its code.
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(IdentificationCodeQualifier1);
            w.Values.Add(IdentificationCode1);

            // Output is built only after every value is added.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first data element; missing trailing elements leave their properties as
        /// they were, which is null on a new instance.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: CountryCode = GetValue(curEle); break;
                    case 1: StateOrProvinceCode = GetValue(curEle); break;
                    case 2: CountyDesignator = GetValue(curEle); break;
                    case 3: CityName = GetValue(curEle); break;
                    case 4: LanguageCode = GetValue(curEle); break;
                    case 5: LanguageProficiencyIndicator = GetValue(curEle); break;
                    case 6: LanguageCode1 = GetValue(curEle); break;
                    case 7: LanguageCode2 = GetValue(curEle); break;
                    case 8: IdentificationCodeQualifier = GetValue(curEle); break;
                    case 9: IdentificationCode = GetValue(curEle); break;
                    case 10: IdentificationCodeQualifier1 = GetValue(curEle); break;
                    // Elements after index 11 are ignored.
                    case 11: IdentificationCode1 = GetValue(curEle); break;
                }
            }
        }


    }


}
