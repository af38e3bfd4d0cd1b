/*
 * Maps an N4 segment to seven string fields: city, state or province, postal code, country, two
 * location qualifiers and a country subdivision code. Write appends the N4 tag and the fields in
 * declaration order to w.Values, then calls WriteToBuffer. Load assigns parsed elements back by
 * zero-based position. The two orders must match, since Load position 0 is the value written right
 * after the tag.
 */
namespace SolnoVel.Docs.x5010
{
    public class N4 : DocumentSegment
    {

        public N4()
        {
            this.Name = "N4";
        }

        public string CityName { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        public string LocationQualifier1 { get; set; }
        public string LocationQualifier2 { get; set; }
        public string CountrySubdivisionCode { get; set; }
        /// <summary>
        /// Adds eight entries after base.Write: the tag plus the seven fields, nulls included.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("N4");
            w.Values.Add(this.CityName);
            w.Values.Add(this.StateOrProvinceCode);
            w.Values.Add(this.PostalCode);
            w.Values.Add(this.CountryCode);
            w.Values.Add(this.LocationQualifier1);
            w.Values.Add(this.LocationQualifier2);
            w.Values.Add(this.CountrySubdivisionCode);


            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past position 6 are skipped, and fields without an element keep their
            // earlier values, so reusing an instance can carry old data over.
            int index = 0;
            foreach (LightWeightElement element in segment.Elements)
            {
                switch (index)
                {
                    case 0:
                        this.CityName = base.GetValue(element);
                        break;
                    case 1:
                        this.StateOrProvinceCode = base.GetValue(element);
                        break;
                    case 2:
                        this.PostalCode = base.GetValue(element);
                        break;
                    case 3:
                        this.CountryCode = base.GetValue(element);
                        break;
                    case 4:
                        this.LocationQualifier1 = base.GetValue(element);
                        break;
                    case 5:
                        this.LocationQualifier2 = base.GetValue(element);
                        break;
                    case 6:
                        this.CountrySubdivisionCode = base.GetValue(element);
                        break;

                }

                index++;
            }
        }
    }

}
