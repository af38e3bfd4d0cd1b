/*
 * Maps eleven string elements of one segment to properties and back. Write adds the tag and then
 * the properties in a fixed order between base.Write and base.WriteToBuffer, and Load assigns
 * element i to the property at that position. Amounts and dates stay strings throughout.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B3B : DocumentSegment
    {
        public B3B()
        {
            Name = "B3B";
        }

        public string InvoiceNumber { get; set; }

        public string ShipmentMethodOfPayment { get; set; }

        public string Date { get; set; }

        public string NetAmountDue { get; set; }

        /// <summary>
        /// Second date, told apart from Date only by position: element 4 rather than element 2.
        /// </summary>
        public string Date1 { get; set; }

        public string StandardCarrierAlphaCode { get; set; }

        public string TransportationMethodTypeCode { get; set; }

        public string ShipmentIdentificationNumber { get; set; }

        public string WeightUnitCode { get; set; }

        public string CorrectionIndicator { get; set; }

        public string CurrencyCode { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B3B");

            // Changing this order requires the same change to Load's cases, since InvoiceNumber
            // through CurrencyCode map to elements 0 through 10 in both.
            w.Values.Add(InvoiceNumber);
            w.Values.Add(ShipmentMethodOfPayment);
            w.Values.Add(Date);
            w.Values.Add(NetAmountDue);
            w.Values.Add(Date1);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(ShipmentIdentificationNumber);
            w.Values.Add(WeightUnitCode);
            w.Values.Add(CorrectionIndicator);
            w.Values.Add(CurrencyCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 10 are skipped. When a segment has, say, eight elements,
            // WeightUnitCode, CorrectionIndicator and CurrencyCode keep their earlier values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: InvoiceNumber = GetValue(e); break; 
                    case 1: ShipmentMethodOfPayment = GetValue(e); break; 
                    case 2: Date = GetValue(e); break; 
                    case 3: NetAmountDue = GetValue(e); break; 
                    case 4: Date1 = GetValue(e); break; 
                    case 5: StandardCarrierAlphaCode = GetValue(e); break; 
                    case 6: TransportationMethodTypeCode = GetValue(e); break; 
                    case 7: ShipmentIdentificationNumber = GetValue(e); break; 
                    case 8: WeightUnitCode = GetValue(e); break; 
                    case 9: CorrectionIndicator = GetValue(e); break; 
                    case 10: CurrencyCode = GetValue(e); break; 
                }
            }
        }
    }
}
