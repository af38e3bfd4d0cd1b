/*
 * Maps twelve string elements of one segment to properties and back. Write adds the tag followed
 * by the twelve properties between base.Write and base.WriteToBuffer. Load walks the segment's
 * elements and assigns element i to the property that Write emits in position i after the tag.
 * Counts and weights such as TotalEquipment are kept as text, so this code neither parses nor
 * validates them.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B2 : DocumentSegment
    {
        public B2()
        {
            Name = "B2";
        }

        public string TariffServiceCode { get; set; }

        public string StandardCarrierAlphaCode { get; set; }

        public string StandardPointLocationCode { get; set; }

        public string ShipmentIdentificationNumber { get; set; }

        public string WeightUnitCode { get; set; }

        public string ShipmentMethodOfPayment { get; set; }

        public string ShipmentQualifier { get; set; }

        public string TotalEquipment { get; set; }

        public string ShipmentWeightCode { get; set; }

        public string CustomsDocumentationHandlingCode { get; set; }

        public string TransportationTermsCode { get; set; }

        public string PaymentMethodCode { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B2");

            // Keep these twelve calls in the same order as cases 0 to 11 in Load. Moving one
            // without the other would shift values between elements across a load and a write.
            w.Values.Add(TariffServiceCode);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(ShipmentIdentificationNumber);
            w.Values.Add(WeightUnitCode);
            w.Values.Add(ShipmentMethodOfPayment);
            w.Values.Add(ShipmentQualifier);
            w.Values.Add(TotalEquipment);
            w.Values.Add(ShipmentWeightCode);
            w.Values.Add(CustomsDocumentationHandlingCode);
            w.Values.Add(TransportationTermsCode);
            w.Values.Add(PaymentMethodCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with, for example, five elements sets TariffServiceCode through
            // WeightUnitCode and leaves the other seven properties as they were. Elements beyond
            // index 11 are skipped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: TariffServiceCode = GetValue(e); break; 
                    case 1: StandardCarrierAlphaCode = GetValue(e); break; 
                    case 2: StandardPointLocationCode = GetValue(e); break; 
                    case 3: ShipmentIdentificationNumber = GetValue(e); break; 
                    case 4: WeightUnitCode = GetValue(e); break; 
                    case 5: ShipmentMethodOfPayment = GetValue(e); break; 
                    case 6: ShipmentQualifier = GetValue(e); break; 
                    case 7: TotalEquipment = GetValue(e); break; 
                    case 8: ShipmentWeightCode = GetValue(e); break; 
                    case 9: CustomsDocumentationHandlingCode = GetValue(e); break; 
                    case 10: TransportationTermsCode = GetValue(e); break; 
                    case 11: PaymentMethodCode = GetValue(e); break; 
                }
            }
        }
    }
}
