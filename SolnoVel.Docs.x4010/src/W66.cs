/*
 * Represents the ten fields of the "W66" segment as strings. Write appends the tag and then
 * ShipmentMethodOfPayment through StandardCarrierAlphaCode in declaration order, then calls
 * base.WriteToBuffer. Load reverses this from a LightWeightSegment, assigning each element by its
 * index. Amount is kept as text, so no number formatting or parsing happens in either direction.
 */
namespace SolnoVel.Docs.x4010
{
    public class W66 : DocumentSegment
    {
        public W66()
        {
            this.Name = "W66";
        }

        /// <summary>
        /// ShipmentMethodOfPayment comes first here but fourth in W27, and StandardCarrierAlphaCode
        /// is last here but second there. Code handling both segments cannot reuse their indexes.
        /// </summary>
        public string ShipmentMethodOfPayment {get; set;}
        public string TransportationMethodTypeCode {get; set;}
        public string PalletExchangeCode {get; set;}
        public string UnitLoadOptionCode {get; set;}
        public string Routing {get; set;}
        public string FOBPointCode {get; set;}
        public string FOBPoint {get; set;}
        public string CODMethodOfPaymentCode {get; set;}
        public string Amount {get; set;}
        public string StandardCarrierAlphaCode {get; set;}

        public override void Write(WriteArguments w)
        {
            // Counting the tag as zero, positions run 1 to 10 and equal Load's case number plus
            // one; FOBPointCode at 6 is followed by FOBPoint at 7.
            base.Write(w);
            w.Values.Add("W66");
            w.Values.Add(ShipmentMethodOfPayment);
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(PalletExchangeCode);
            w.Values.Add(UnitLoadOptionCode);
            w.Values.Add(Routing);
            w.Values.Add(FOBPointCode);
            w.Values.Add(FOBPoint);
            w.Values.Add(CODMethodOfPaymentCode);
            w.Values.Add(Amount);
            w.Values.Add(StandardCarrierAlphaCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // Only indexes 0 to 9 are read. A segment ending at Amount leaves
            // StandardCarrierAlphaCode with whatever it held before.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        ShipmentMethodOfPayment = base.GetValue(element);
                        break;
                    case 1:
                        TransportationMethodTypeCode = base.GetValue(element);
                        break;
                    case 2:
                        PalletExchangeCode = base.GetValue(element);
                        break;
                    case 3:
                        UnitLoadOptionCode = base.GetValue(element);
                        break;
                    case 4:
                        Routing = base.GetValue(element);
                        break;
                    case 5:
                        FOBPointCode = base.GetValue(element);
                        break;
                    case 6:
                        FOBPoint = base.GetValue(element);
                        break;
                    case 7:
                        CODMethodOfPaymentCode = base.GetValue(element);
                        break;
                    case 8:
                        Amount = base.GetValue(element);
                        break;
                    case 9:
                        StandardCarrierAlphaCode = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
