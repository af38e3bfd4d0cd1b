/*
 * Holds one D9 segment as 12 string properties and converts it to and from positional values.
 * Write adds "D9" and then each property in declaration order to w.Values, bracketed by the base
 * Write and WriteToBuffer. Load maps element index n to the n-th property via GetValue. The two
 * methods must list the properties in the same order, or values move between fields on a round
 * trip.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Two location groups come first: indexes 0 to 3 with a country code, and 4 to 6 without one.
    /// Point-location and postal pairs follow, and the second country code comes last.
    /// </summary>
    public class D9 : DocumentSegment
    {
        /// <summary>
        /// Name holds the tag text that Write repeats as a separate literal.
        /// </summary>
        public D9()
        {
            Name = "D9";
        }


        /// <summary>
        /// (1347) Freight Station/Accounting Code
        /// </summary>
        public string FreightStationAccountingCode { get; set; }


        /// <summary>
        /// (19) City Name
        /// </summary>
        public string CityName { get; set; }


        /// <summary>
        /// (156) State or Province Code
        /// </summary>
        public string StateOrProvinceCode { get; set; }


        /// <summary>
        /// (26) Country Code
        /// </summary>
        public string CountryCode { get; set; }


        /// <summary>
        /// (1347) Freight Station/Accounting Code
        /// </summary>
        public string FreightStationAccountingCode1 { get; set; }


        /// <summary>
        /// (19) City Name
        /// </summary>
        public string CityName1 { get; set; }


        /// <summary>
        /// (156) State or Province Code
        /// </summary>
        public string StateOrProvinceCode1 { get; set; }


        /// <summary>
        /// (1507) Standard Point Location Code
        /// </summary>
        public string StandardPointLocationCode { get; set; }


        /// <summary>
        /// (116) Postal Code
        /// </summary>
        public string PostalCode { get; set; }


        /// <summary>
        /// (1507) Standard Point Location Code
        /// </summary>
        public string StandardPointLocationCode1 { get; set; }


        /// <summary>
        /// (116) Postal Code
        /// </summary>
        public string PostalCode1 { get; set; }


        /// <summary>
        /// (26) Country Code
        /// </summary>
        public string CountryCode1 { get; set; }

        /// <summary>
        /// This method adds 13 values, the tag plus 12 properties. Nulls keep their slots.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("D9");
            w.Values.Add(FreightStationAccountingCode);
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(CountryCode);
            w.Values.Add(FreightStationAccountingCode1);
            w.Values.Add(CityName1);
            w.Values.Add(StateOrProvinceCode1);
            // Point location and postal code alternate here, base pair first and suffixed pair
            // second.
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(PostalCode);
            w.Values.Add(StandardPointLocationCode1);
            w.Values.Add(PostalCode1);
            // CountryCode1 is written at the end, not next to the second city group.
            w.Values.Add(CountryCode1);

            // Called after all 13 values are added.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Assigns elements by position. For example, a 7-element segment fills both city groups
        /// (indexes 0 to 6), while StandardPointLocationCode and later keep what they held. Indexes
        /// past 11 match no case.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        FreightStationAccountingCode = GetValue(e);
                        break;

                    case 1:
                        CityName = GetValue(e);
                        break;

                    case 2:
                        StateOrProvinceCode = GetValue(e);
                        break;

                    case 3:
                        CountryCode = GetValue(e);
                        break;

                    // The second location group starts here at index 4 and ends at 6 without a
                    // country code. Its country is read at index 11.
                    case 4:
                        FreightStationAccountingCode1 = GetValue(e);
                        break;

                    case 5:
                        CityName1 = GetValue(e);
                        break;

                    case 6:
                        StateOrProvinceCode1 = GetValue(e);
                        break;

                    case 7:
                        StandardPointLocationCode = GetValue(e);
                        break;

                    case 8:
                        PostalCode = GetValue(e);
                        break;

                    case 9:
                        StandardPointLocationCode1 = GetValue(e);
                        break;

                    case 10:
                        PostalCode1 = GetValue(e);
                        break;

                    // This is the last handled index, the counterpart of CountryCode1 in Write.
                    case 11:
                        CountryCode1 = GetValue(e);
                        break;

                }
            }
        }
    }
}
