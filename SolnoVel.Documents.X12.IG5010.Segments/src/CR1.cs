/*
 * Maps one CR1 segment between ten string properties and its element list. Write emits the literal
 * segment id and then the properties in a fixed order, and Load assigns incoming elements back by
 * position. The property order in Write and the case numbers in Load must stay aligned, because
 * position is the only link between a property and its element.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class CR1: DocumentSegment
    {
        public CR1()
        {
            // Name and the literal added first in Write both hold "CR1", so changing one without
            // the other makes them disagree.
            Name = "CR1";
        }

        public string UnitOrBasisForMeasurementCode1 { get; set; }
        public string Weight { get; set; }
        public string AmbulanceTransportCode1 { get; set; }
        public string AmbulanceTransportReasonCode { get; set; }
        public string UnitOrBasisForMeasurementCode2 { get; set; }
        public string Quantity { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Description1 { get; set; }
        public string Description2 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The id comes before the data values, so UnitOrBasisForMeasurementCode1 directly
            // follows it here, yet Load reads it from element 0.
            w.Values.Add("CR1");
            w.Values.Add(UnitOrBasisForMeasurementCode1);
            w.Values.Add(Weight);
            w.Values.Add(AmbulanceTransportCode1);
            w.Values.Add(AmbulanceTransportReasonCode);
            w.Values.Add(UnitOrBasisForMeasurementCode2);
            w.Values.Add(Quantity);
            w.Values.Add(Address1);
            w.Values.Add(Address2);
            w.Values.Add(Description1);
            w.Values.Add(Description2);

            // This runs after all eleven values (the id plus ten properties) have been added.
            WriteToBuffer(w);

        }

        public override void Load(LightWeightSegment segment)
        {
            // The element count drives the loop. Missing trailing elements leave their properties
            // unchanged, and indexes past 9 match no case and are dropped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        UnitOrBasisForMeasurementCode1 = GetValue(element);
                        break;
                    case 1:
                        Weight = GetValue(element);
                        break;
                    case 2:
                        AmbulanceTransportCode1 = GetValue(element);
                        break;
                    case 3:
                        AmbulanceTransportReasonCode = GetValue(element);
                        break;
                    case 4:
                        UnitOrBasisForMeasurementCode2 = GetValue(element);
                        break;
                    case 5:
                        Quantity = GetValue(element);
                        break;
                    case 6:
                        Address1 = GetValue(element);
                        break;
                    case 7:
                        Address2 = GetValue(element);
                        break;
                    case 8:
                        Description1 = GetValue(element);
                        break;
                    case 9:
                        Description2 = GetValue(element);
                        break;
                }
            }
        }
    }
}
