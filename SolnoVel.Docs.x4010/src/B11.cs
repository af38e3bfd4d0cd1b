/*
 * Maps eleven string elements of one segment to properties and back. Write adds the tag and the
 * eleven properties in a fixed order, and Load assigns each element to the property at the
 * matching position. Quantity, MonetaryAmount and Date stay strings, so no number or date format
 * is checked or applied here.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B11 : DocumentSegment
    {
        public B11()
        {
            Name = "B11";
        }

        public string IdentificationCodeQualifier { get; set; }

        public string IdentificationCode { get; set; }

        public string Date { get; set; }

        public string UnitOrBasisForMeasurementCode { get; set; }

        public string Quantity { get; set; }

        public string AmountQualifierCode { get; set; }

        public string MonetaryAmount { get; set; }

        public string ItemDescriptionType { get; set; }

        public string Description { get; set; }

        public string ServiceLevelCode { get; set; }

        public string ReportTransmissionCode { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B11");

            // This order must mirror the case numbers in Load, because an element's index is its
            // position here minus the tag. For example, ReportTransmissionCode is the eleventh
            // value and is case 10.
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(Date);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Quantity);
            w.Values.Add(AmountQualifierCode);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(ItemDescriptionType);
            w.Values.Add(Description);
            w.Values.Add(ServiceLevelCode);
            w.Values.Add(ReportTransmissionCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // With eleven cases, indices 0 to 10 are read and any later elements are skipped. A
            // shorter segment leaves its missing properties untouched.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: IdentificationCodeQualifier = GetValue(e); break; 
                    case 1: IdentificationCode = GetValue(e); break; 
                    case 2: Date = GetValue(e); break; 
                    case 3: UnitOrBasisForMeasurementCode = GetValue(e); break; 
                    case 4: Quantity = GetValue(e); break; 
                    case 5: AmountQualifierCode = GetValue(e); break; 
                    case 6: MonetaryAmount = GetValue(e); break; 
                    case 7: ItemDescriptionType = GetValue(e); break; 
                    case 8: Description = GetValue(e); break; 
                    case 9: ServiceLevelCode = GetValue(e); break; 
                    case 10: ReportTransmissionCode = GetValue(e); break; 
                }
            }
        }
    }
}
