using System.Linq;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MS1 holds a location as city, state or province, country, longitude and latitude,
    /// and two direction codes. Write and Load must keep the same order.
    /// </summary>
    public class MS1 : DocumentSegment
    {
        public MS1()
        {
            this.Name = "MS1";
        }

        /// <summary>
        /// 100 City Name
        /// Free-form name of a city.
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// 156 State or Province Code
        /// Code (Standard State/Province) as defined by appropriate government agency.
        /// </summary>
        public string StateOrProvinceCode { get; set; }

        /// <summary>
        /// 26 Country Code
        /// Code identifying the country.
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// 143 Longitude
        /// Measurements of angular distance on meridian circles (longitude lines) in an east-west direction from the meridian at Greenwich, England (0 degrees). East (0 degrees to 180 degrees) or West (0 degrees to -180 degrees).
        /// </summary>
        public string LongitudeCode { get; set; }

        /// <summary>
        /// 144 Latitude
        /// Measurements of angular distance on meridian circles parallel to the equator. North/South (90 degrees to 0 degrees) or South/North (0 degrees to -90 degrees).
        /// </summary>
        public string LatitudeCode { get; set; }

        /// <summary>
        /// 706 Direction Identifier Code 
        /// Code indicating the direction of location.
        /// </summary>
        public string DirectionIdentifierCode { get; set; }

        /// <summary>
        /// 706 Direction Identifier Code 
        /// Code indicating the direction of location.
        /// </summary>
        public string DirectionIdentifierCode1 { get; set; }

        /// <summary>
        /// Emits the id "MS1" and then seven elements. The coordinates are written as text exactly
        /// as stored, with no range or sign check.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MS1");
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(CountryCode);
            // Longitude comes before latitude here, which is the reverse of the usual
            // latitude-first reading. Keep this order in both Write and Load.
            w.Values.Add(LongitudeCode);
            w.Values.Add(LatitudeCode);
            // The two direction codes take positions 5 and 6, in the same order as the coordinates
            // above them.
            w.Values.Add(DirectionIdentifierCode);
            w.Values.Add(DirectionIdentifierCode1);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Maps positions 0 to 6. Elements past position 6 are ignored, and properties for missing
        /// trailing elements are kept as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.CityName = GetValue(element);
                        break;
                    case 1:
                        this.StateOrProvinceCode = GetValue(element);
                        break;
                    case 2:
                        this.CountryCode = GetValue(element);
                        break;
                    case 3:
                        this.LongitudeCode = GetValue(element);
                        break;
                    case 4:
                        this.LatitudeCode = GetValue(element);
                        break;
                    case 5:
                        this.DirectionIdentifierCode = GetValue(element);
                        break;
                    case 6:
                        this.DirectionIdentifierCode1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
