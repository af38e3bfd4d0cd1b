/*
 * Holds the ten fields of the "W27" segment as strings and converts them both ways. Write lays out
 * the tag and fields in a fixed order and hands them to base.WriteToBuffer. Load walks a
 * LightWeightSegment's elements and assigns each by its index. No value is parsed or checked, so
 * numeric or coded fields pass through exactly as read.
 */
namespace SolnoVel.Docs.x4010
{
    public class W27 : DocumentSegment
    {
        public W27()
        {
            // Name matches the tag string that Write adds before the fields.
            this.Name = "W27";
        }

        public string TransportationMethodTypeCode {get; set;}
        public string StandardCarrierAlphaCode {get; set;}
        public string Routing {get; set;}
        public string ShipmentMethodOfPayment {get; set;}
        public string EquipmentDescriptionCode {get; set;}
        public string EquipmentInitial {get; set;}
        public string EquipmentNumber {get; set;}
        public string ShipmentOrderStatusCode {get; set;}
        public string SpecialHandlingCode {get; set;}
        public string CarrierRouteChangeReasonCode {get; set;}

        public override void Write(WriteArguments w)
        {
            // Counting from the tag as zero, TransportationMethodTypeCode is at 1 and
            // CarrierRouteChangeReasonCode at 10, each one higher than its Load case number.
            base.Write(w);
            w.Values.Add("W27");
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(Routing);
            w.Values.Add(ShipmentMethodOfPayment);
            w.Values.Add(EquipmentDescriptionCode);
            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(ShipmentOrderStatusCode);
            w.Values.Add(SpecialHandlingCode);
            w.Values.Add(CarrierRouteChangeReasonCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // Only indexes 0 to 9 are mapped and extra elements are skipped. A missing element
            // leaves the matching property as it was before Load, so reusing one W27 instance for
            // several segments can carry values over.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        TransportationMethodTypeCode = base.GetValue(element);
                        break;
                    case 1:
                        StandardCarrierAlphaCode = base.GetValue(element);
                        break;
                    case 2:
                        Routing = base.GetValue(element);
                        break;
                    case 3:
                        ShipmentMethodOfPayment = base.GetValue(element);
                        break;
                    case 4:
                        EquipmentDescriptionCode = base.GetValue(element);
                        break;
                    case 5:
                        EquipmentInitial = base.GetValue(element);
                        break;
                    case 6:
                        EquipmentNumber = base.GetValue(element);
                        break;
                    case 7:
                        ShipmentOrderStatusCode = base.GetValue(element);
                        break;
                    case 8:
                        SpecialHandlingCode = base.GetValue(element);
                        break;
                    case 9:
                        CarrierRouteChangeReasonCode = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
