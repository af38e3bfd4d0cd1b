/*
 * Maps an N4 segment to seven string properties: city, state or province, postal code, country,
 * two location values and a country subdivision code. Write emits the id and the seven values in
 * declaration order, then calls WriteToBuffer. Load copies element indexes 0 to 6 into the same
 * properties. The numbered names are the key to the layout: LocationQualifier1 is read from index
 * 4 and LocationQualifier2 from index 5, whatever their summaries say.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class N4 : DocumentSegment
    {

        public N4()
        {
            Name = "N4";
        }

        /// <summary>
        /// City Name.
        /// </summary>
        public String CityName { get; set; }
        /// <summary>
        /// State or Province Code.
        /// </summary>
        public String StateOrProvinceCode { get; set; }
        /// <summary>
        /// Postal Code.
        /// </summary>
        public String PostalCode { get; set; }
        /// <summary>
        /// Country Code.
        /// </summary>
        public String CountryCode { get; set; }
        /// <summary>
        /// Location Qualifier.
        /// </summary>
        public String LocationQualifier1 { get; set; }
        /// <summary>
        /// Location Identifier.
        /// </summary>
        public String LocationQualifier2 { get; set; }
        /// <summary>
        /// Country Subdivision Code.
        /// </summary>
        public String CountrySubdivisionCode { get; set; }

        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // Eight values are written, and CountrySubdivisionCode is the last one.
            w.Values.Add("N4");
            w.Values.Add(this.CityName);
            w.Values.Add(this.StateOrProvinceCode);
            w.Values.Add(this.PostalCode);
            w.Values.Add(this.CountryCode);
            // These two properties occupy adjacent slots, the sixth and seventh values counting
            // the id.
            w.Values.Add(this.LocationQualifier1);
            w.Values.Add(this.LocationQualifier2);
            w.Values.Add(this.CountrySubdivisionCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Example: a segment carrying only city, state and postal code fills indexes 0 to 2
            // and leaves CountryCode and every later property unchanged. Indexes above 6 fall
            // through the switch.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.CityName = this.GetValue(se);
                        break;
                    case 1:
                        this.StateOrProvinceCode = this.GetValue(se);
                        break;
                    case 2:
                        this.PostalCode = this.GetValue(se);
                        break;
                    case 3:
                        this.CountryCode = this.GetValue(se);
                        break;
                    case 4:
                        this.LocationQualifier1 = this.GetValue(se);
                        break;
                    case 5:
                        this.LocationQualifier2 = this.GetValue(se);
                        break;
                    case 6:
                        this.CountrySubdivisionCode = this.GetValue(se);
                        break;
                }
                i++;
            }
        }
    }
}
