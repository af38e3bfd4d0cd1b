using System;
using System.Linq;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 446  Repair Estimate (RE) Data - Shop Data
    /// </summary>
    public class F9 : DocumentSegment
    {
        /// <summary>
        /// The tag here is two characters, unlike the three-character tags of the neighbouring
        /// segments. Write emits the same literal.
        /// </summary>
        public F9()
        {
            Name = "F9";
        }

        /// <summary>D 3/16/ AN 4/1
        /// EN 337 FREIGHT STATION ACCOUNTING CODE
        /// Char (20)
        /// </summary>
        public String FreightStationAccountingCode { get; set; }

        /// <summary>D 3/07/ AN 1/17
        /// EN 19 CITY NAME
        /// Free-form text for city name
        /// </summary>
        public String CityName { get; set; }

        /// <summary>D 3/02/ ID 1/3
        /// EN 156 STATE OR PROVINCE CODE
        /// Code (Standard State/Province) as defined by appropriate government agency
        /// </summary>
        public String StateOrProvinceCode { get; set; }

        /// <summary>D 3/04/ ID 2/3
        /// EN 26 COUNTRY CODE
        /// Code identifying the country
        /// </summary>
        public String CountryCode { get; set; }

        /// <summary>D 3/16/ AN 1/15
        /// EN 337 FREIGHT STATION ACCOUNTING CODE
        /// Char (20)
        /// </summary>
        public String FreightStationAccountingCode1 { get; set; }

        /// <summary>D 3/01/ AN 1/30
        /// EN 19 CITY NAME
        /// Free-form text for city name
        /// </summary>
        public String CityName1 { get; set; }

        /// <summary>D 3/02/ ID 1/3
        /// EN 156 STATE OR PROVINCE CODE
        /// Code (Standard State/Province) as defined by appropriate government agency
        /// </summary>
        public String StateOrProvinceCode1 { get; set; }

        /// <summary>D 3/04/ ID 1/2
        /// EN 115 STANDARD POINT LOCATION CODE
        /// Code identifying the point location of a business from an agreed list
        /// </summary>
        public String StandardPointLocationCode { get; set; }

        /// <summary>D 3/04/ AN 3/15
        /// EN 116 POSTAL CODE
        /// Code defining international postal zone code excluding punctuation and blanks (extension to include 9 digit
        /// </summary>
        public String PostalCode { get; set; }

        /// <summary>D 3/04/ ID 1/2
        /// EN 115 STANDARD POINT LOCATION CODE
        /// Code identifying the point location of a business from an agreed list
        /// </summary>
        public String StandardPointLocationCode1 { get; set; }

        /// <summary>D 3/04/ AN 3/15
        /// EN 116 POSTAL CODE
        /// Code defining international postal zone code excluding punctuation and blanks (extension to include 9 digit
        /// </summary>
        public String PostalCode1 { get; set; }

        /// <summary>D 3/02/ ID 2/3
        /// EN 26 COUNTRY CODE
        /// Code identifying the country</summary>
        public String CountryCode1 { get; set; }

        /// <summary>
        /// Writes twelve elements. The first location group (accounting code, city, state, country)
        /// is followed by a second group with a different layout.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("F9");

            w.Values.Add(FreightStationAccountingCode);
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            // CountryCode sits at position 3, but CountryCode1 is written last, at position 11,
            // not inside the second group.
            w.Values.Add(CountryCode);
            w.Values.Add(FreightStationAccountingCode1);
            w.Values.Add(CityName1);
            w.Values.Add(StateOrProvinceCode1);
            // From position 7 on, point-location codes and postal codes alternate: 7 and 8, then 9
            // and 10.
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(PostalCode);
            w.Values.Add(StandardPointLocationCode1);
            w.Values.Add(PostalCode1);
            // The last element, at index 11, is read back into CountryCode1 by Load.
            w.Values.Add(CountryCode1);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Indexes follow the Write order exactly. For example, index 11 is CountryCode1 and index
        /// 3 is CountryCode.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Trailing elements that are missing keep their current property values. Indexes past
            // 11 are ignored.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        FreightStationAccountingCode = GetValue(element);
                        break;
                    case 1:
                        CityName = GetValue(element);
                        break;
                    case 2:
                        StateOrProvinceCode = GetValue(element);
                        break;
                    case 3:
                        CountryCode = GetValue(element);
                        break;
                    case 4:
                        FreightStationAccountingCode1 = GetValue(element);
                        break;
                    case 5:
                        CityName1 = GetValue(element);
                        break;
                    case 6:
                        StateOrProvinceCode1 = GetValue(element);
                        break;
                    case 7:
                        StandardPointLocationCode = GetValue(element);
                        break;
                    case 8:
                        PostalCode = GetValue(element);
                        break;
                    case 9:
                        StandardPointLocationCode1 = GetValue(element);
                        break;
                    case 10:
                        PostalCode1 = GetValue(element);
                        break;
                    case 11:
                        CountryCode1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
