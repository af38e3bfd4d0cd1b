/*
 * Represents a TD5 segment through fifteen string properties, written out and loaded back by
 * position. Write lets the base class act first, appends the tag followed by every property in
 * declaration order to w.Values, and ends with WriteToBuffer, which works on that accumulated
 * list. Load walks the parsed elements and assigns each one to the property whose case matches its
 * index. Nothing but position links the two methods, so inserting or reordering a property means
 * changing the Write sequence and the Load case numbers together.
 */
namespace SolnoVel.Docs.x4010
{
    public class TD5 : DocumentSegment
    {
        /// <summary>
        /// Name receives the same tag text that Write adds as its first value.
        /// </summary>
        public TD5() { Name = "TD5"; }
        public string RoutingSequenceCode { get; set; }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public string TransportationMethodTypeCode { get; set; }
        public string Routing { get; set; }
        public string ShipmentOrderStatusCode { get; set; }
        public string LocationQualifier { get; set; }
        public string LocationIdentifier { get; set; }
        public string TransitDirectionCode { get; set; }
        public string TransitTimeDirectionQualifier { get; set; }
        public string TransitTime { get; set; }
        /// <summary>
        /// ServiceLevelCode, ServiceLevelCode1 and ServiceLevelCode2 are three separate positions,
        /// loaded from element indices 11, 12 and 13.
        /// </summary>
        public string ServiceLevelCode { get; set; }
        public string ServiceLevelCode1 { get; set; }
        public string ServiceLevelCode2 { get; set; }
        public string CountryCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // Each property is passed to Add whether or not it has been set, so this method skips
            // no position for an unset field.
            w.Values.Add("TD5");
            w.Values.Add(RoutingSequenceCode);
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(Routing);
            w.Values.Add(ShipmentOrderStatusCode);
            w.Values.Add(LocationQualifier);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(TransitDirectionCode);
            w.Values.Add(TransitTimeDirectionQualifier);
            w.Values.Add(TransitTime);
            w.Values.Add(ServiceLevelCode);
            w.Values.Add(ServiceLevelCode1);
            w.Values.Add(ServiceLevelCode2);
            w.Values.Add(CountryCode);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Indices above 14 have no case and are skipped. For instance, a segment with 12
            // elements sets properties through ServiceLevelCode at index 11 and leaves
            // ServiceLevelCode1, ServiceLevelCode2 and CountryCode as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.RoutingSequenceCode = this.GetValue(e);
                        break;
                    case 1:
                        this.IdentificationCodeQualifier = this.GetValue(e);
                        break;
                    case 2:
                        this.IdentificationCode = this.GetValue(e);
                        break;
                    case 3:
                        this.TransportationMethodTypeCode = this.GetValue(e);
                        break;
                    case 4:
                        this.Routing = this.GetValue(e);
                        break;
                    case 5:
                        this.ShipmentOrderStatusCode = this.GetValue(e);
                        break;
                    case 6:
                        this.LocationQualifier = this.GetValue(e);
                        break;
                    case 7:
                        this.LocationIdentifier = this.GetValue(e);
                        break;
                    case 8:
                        this.TransitDirectionCode = this.GetValue(e);
                        break;
                    case 9:
                        this.TransitTimeDirectionQualifier = this.GetValue(e);
                        break;
                    case 10:
                        this.TransitTime = this.GetValue(e);
                        break;
                    case 11:
                        this.ServiceLevelCode = this.GetValue(e);
                        break;
                    case 12:
                        this.ServiceLevelCode1 = this.GetValue(e);
                        break;
                    case 13:
                        this.ServiceLevelCode2 = this.GetValue(e);
                        break;
                    case 14:
                        this.CountryCode = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
