/*
 * Holds the five elements of an IT3 segment as strings and copies them by position. Load reads
 * indices 0 to 4, and Write appends the tag and the same five properties in that order before
 * calling WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    public class IT3 : DocumentSegment
    {
        public IT3()
        {
            Name = "IT3";
        }
        public string NumberOfUnitsShipped { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string ShipmentOrderStatusCode { get; set; }
        /// <summary>
        /// QuantityDifference is element 3, between ShipmentOrderStatusCode and ChangeReasonCode,
        /// and it is kept as text.
        /// </summary>
        public string QuantityDifference { get; set; }
        public string ChangeReasonCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IT3");
            w.Values.Add(NumberOfUnitsShipped);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(ShipmentOrderStatusCode);
            w.Values.Add(QuantityDifference);
            w.Values.Add(ChangeReasonCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // With an empty element list the loop body never runs and every property keeps its
            // previous value, and indices past 4 are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        NumberOfUnitsShipped = GetValue(ele);
                        break;
                    case 1:
                        UnitOrBasisForMeasurementCode = GetValue(ele);
                        break;
                    case 2:
                        ShipmentOrderStatusCode = GetValue(ele);
                        break;
                    case 3:
                        QuantityDifference = GetValue(ele);
                        break;
                    case 4:
                        ChangeReasonCode = GetValue(ele);
                        break;
                }
            }
        }
    }
}
