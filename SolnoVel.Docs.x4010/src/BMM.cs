/*
 * Converts a BMM segment of ten string elements between a LightWeightSegment and the writer. Load
 * assigns elements to properties by index 0 through 9, and Write appends the tag and then those
 * ten properties in the same order to w.Values before calling WriteToBuffer. The order shared by
 * both methods is the only thing that ties each value to its property.
 */
namespace SolnoVel.Docs.x4010
{
    public class BMM : DocumentSegment
    {
        public BMM()
        {
            Name = "BMM";
        }

        public string StandardCarrierAlphaCode { get; set; }
        public string StandardPointLocationCode { get; set; }
        /// <summary>
        /// Kept as a string; Write adds it as stored, with no count parsing here.
        /// </summary>
        public string Quantity { get; set; }
        public string WaybillNumber { get; set; }
        /// <summary>
        /// A second point location code at index 4, distinct from StandardPointLocationCode at
        /// index 1.
        /// </summary>
        public string StandardPointLocationCode1 { get; set; }
        public string ShipmentIdentificationNumber { get; set; }
        public string VehicleStatus { get; set; }
        public string AccountNumber { get; set; }
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// Here TransactionSetPurposeCode is the last slot, index 9, rather than the first as in
        /// BIA, BIX, BJF, BLS, BMA, BMG and BMS. Its position must not be copied from those
        /// segments.
        /// </summary>
        public string TransactionSetPurposeCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BMM");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(Quantity);
            w.Values.Add(WaybillNumber);
            w.Values.Add(StandardPointLocationCode1);
            w.Values.Add(ShipmentIdentificationNumber);
            w.Values.Add(VehicleStatus);
            w.Values.Add(AccountNumber);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(TransactionSetPurposeCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Twelve elements would set indices 0 to 9 and drop the last two, while six would stop
            // at ShipmentIdentificationNumber.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;

                    case 1:
                        StandardPointLocationCode = GetValue(element);
                        break;

                    case 2:
                        Quantity = GetValue(element);
                        break;

                    case 3:
                        WaybillNumber = GetValue(element);
                        break;

                    case 4:
                        StandardPointLocationCode1 = GetValue(element);
                        break;

                    case 5:
                        ShipmentIdentificationNumber = GetValue(element);
                        break;

                    case 6:
                        VehicleStatus = GetValue(element);
                        break;

                    case 7:
                        AccountNumber = GetValue(element);
                        break;

                    case 8:
                        ReferenceIdentification = GetValue(element);
                        break;

                    case 9:
                        TransactionSetPurposeCode = GetValue(element);
                        break;

                    default: break;
                }
            }
        }
    }
}
