using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MS3 holds a routing step: a carrier, a sequence code, a city, a transport method and
    /// a state or province.
    /// </summary>
    public class MS3 : DocumentSegment
    {
        public MS3()
        {
            this.Name = "MS3";
        }

        /// <summary>
        /// 140 Standard Carrier Alpha Code
        /// Carrier designation as assigned by the Standard Carrier Alpha Code (SCAC) or Standard Community Invoice Transaction (SCIT)
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }

        /// <summary>
        /// 8622 Routing Sequence Code
        /// Code describing the relationship of a location to a specific route 
        /// </summary>
        public string RoutingSequenceCode { get; set; }

        /// <summary>
        /// 100 City Name
        /// Free-form name of a city.
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// 91 Transportation Method/Type Code
        /// Code specifying the method or type of transportation for the shipment.
        /// </summary>
        public string TransportationMethodTypeCode { get; set; }

        /// <summary>
        /// 156 State or Province Code
        /// Code (Standard State/Province) as defined by appropriate government agency.
        /// </summary>
        public string StateOrProvinceCode { get; set; }

        /// <summary>
        /// Emits the id "MS3" and then five elements. The city and the state are split by the
        /// transport method, so their positions are not adjacent.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MS3");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(RoutingSequenceCode);
            w.Values.Add(CityName);
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(StateOrProvinceCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 4 map to properties. Other positions are ignored, and fields for missing
        /// trailing elements keep their earlier values.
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
                        this.RoutingSequenceCode = GetValue(element);
                        break;
                    case 2:
                        this.CityName = GetValue(element);
                        break;
                    case 3:
                        this.TransportationMethodTypeCode = GetValue(element);
                        break;
                    case 4:
                        this.StateOrProvinceCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
