/*
 * Maps fourteen string elements of one segment to properties and back. Write adds the tag followed
 * by the fourteen properties between base.Write and base.WriteToBuffer, and Load assigns each
 * element to the property at the same position. Date, Date1, DeliveryDate and NetAmountDue are
 * carried as plain text, so no date or amount format is applied in either direction.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B3 : DocumentSegment
    {
        public B3()
        {
            Name = "B3";
        }

        public string ShipmentQualifier { get; set; }

        public string InvoiceNumber { get; set; }

        public string ShipmentIdentificationNumber { get; set; }

        public string ShipmentMethodOfPayment { get; set; }

        public string WeightUnitCode { get; set; }

        public string Date { get; set; }

        public string NetAmountDue { get; set; }

        public string CorrectionIndicator { get; set; }

        public string DeliveryDate { get; set; }

        public string DateTimeQualifier { get; set; }

        public string StandardCarrierAlphaCode { get; set; }

        /// <summary>
        /// A second date value, told apart from Date only by position: element 11 rather than
        /// element 5.
        /// </summary>
        public string Date1 { get; set; }

        public string TariffServiceCode { get; set; }

        public string TransportationTermsCode { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B3");

            // This order is the element layout. Load's case number for each value is its position
            // here minus the tag, so ShipmentQualifier is element 0 and TransportationTermsCode is
            // element 13.
            w.Values.Add(ShipmentQualifier);
            w.Values.Add(InvoiceNumber);
            w.Values.Add(ShipmentIdentificationNumber);
            w.Values.Add(ShipmentMethodOfPayment);
            w.Values.Add(WeightUnitCode);
            w.Values.Add(Date);
            w.Values.Add(NetAmountDue);
            w.Values.Add(CorrectionIndicator);
            w.Values.Add(DeliveryDate);
            w.Values.Add(DateTimeQualifier);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(Date1);
            w.Values.Add(TariffServiceCode);
            w.Values.Add(TransportationTermsCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // The switch drops indices above 13. A shorter segment leaves trailing properties such
            // as TariffServiceCode and TransportationTermsCode unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: ShipmentQualifier = GetValue(e); break; 
                    case 1: InvoiceNumber = GetValue(e); break; 
                    case 2: ShipmentIdentificationNumber = GetValue(e); break; 
                    case 3: ShipmentMethodOfPayment = GetValue(e); break; 
                    case 4: WeightUnitCode = GetValue(e); break; 
                    case 5: Date = GetValue(e); break; 
                    case 6: NetAmountDue = GetValue(e); break; 
                    case 7: CorrectionIndicator = GetValue(e); break; 
                    case 8: DeliveryDate = GetValue(e); break; 
                    case 9: DateTimeQualifier = GetValue(e); break; 
                    case 10: StandardCarrierAlphaCode = GetValue(e); break; 
                    case 11: Date1 = GetValue(e); break; 
                    case 12: TariffServiceCode = GetValue(e); break; 
                    case 13: TransportationTermsCode = GetValue(e); break; 
                }
            }
        }
    }
}
