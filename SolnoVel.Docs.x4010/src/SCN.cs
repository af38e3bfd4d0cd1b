/*
 * Maps the SCN segment to five string properties, StandardCarrierAlphaCode at element 0 through
 * Amount at element 4. Write adds the SCN tag followed by the same five values in the same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class SCN:DocumentSegment
    {
        public SCN()
        {
            Name = "SCN";
        }

        public string StandardCarrierAlphaCode { get; set; }

        public string ReferenceIdentification { get; set; }

        public string TransactionSetPurposeCode { get; set; }

        public string ShipmentMethodOfPayment { get; set; }

        public string Amount { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SCN");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ShipmentMethodOfPayment);
            // Amount stays a string, so it is added as it was set, with no formatting applied
            // here.
            w.Values.Add(Amount);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indices 0 to 4 are handled. A three-element segment leaves
            // ShipmentMethodOfPayment and Amount at their previous values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        StandardCarrierAlphaCode = GetValue(item);
                        break;
                    case 1:
                        ReferenceIdentification = GetValue(item);
                        break;
                    case 2:
                        TransactionSetPurposeCode = GetValue(item);
                        break;
                    case 3:
                        ShipmentMethodOfPayment = GetValue(item);
                        break;
                    case 4:
                        Amount = GetValue(item);
                        break;
                }
            }
        }
    }
}
