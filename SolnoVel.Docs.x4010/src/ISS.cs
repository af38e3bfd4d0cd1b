/*
 * Represents an ISS segment as eight string properties that hold counts and measures together with
 * their unit codes. Load assigns elements by index, and Write appends the tag and the properties
 * in the same order, then calls WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    //Shipment Information

    public class ISS : DocumentSegment
    {
        public ISS()
        {
            Name = "ISS";
        }
        public string NumberOfUnitsShipped { get; set; }
        /// <summary>
        /// Each unit code is placed directly after an amount: this one after NumberOfUnitsShipped,
        /// UnitOrBasisForMeasurementCode1 after Weight and UnitOrBasisForMeasurementCode2 after
        /// Volume, so they are paired by position only.
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string Weight { get; set; }
        public string UnitOrBasisForMeasurementCode1 { get; set; }
        public string Volume { get; set; }
        public string UnitOrBasisForMeasurementCode2 { get; set; }
        public string Quantity { get; set; }
        /// <summary>
        /// Weight1 is the last element, at index 7, and no unit code follows it in this list.
        /// </summary>
        public string Weight1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ISS");
            w.Values.Add(NumberOfUnitsShipped);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Weight);
            w.Values.Add(UnitOrBasisForMeasurementCode1);
            w.Values.Add(Volume);
            w.Values.Add(UnitOrBasisForMeasurementCode2);
            w.Values.Add(Quantity);
            w.Values.Add(Weight1);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                // Reading stops at the last element present, so a segment of five elements sets
                // the properties through Volume and leaves UnitOrBasisForMeasurementCode2,
                // Quantity and Weight1 as they were.
                switch (i)
                {
                    case 0:
                        NumberOfUnitsShipped = GetValue(ele);
                        break;
                    case 1:
                        UnitOrBasisForMeasurementCode = GetValue(ele);
                        break;
                    case 2:
                        Weight = GetValue(ele);
                        break;
                    case 3:
                        UnitOrBasisForMeasurementCode1 = GetValue(ele);
                        break;
                    case 4:
                        Volume = GetValue(ele);
                        break;
                    case 5:
                        UnitOrBasisForMeasurementCode2 = GetValue(ele);
                        break;
                    case 6:
                        Quantity = GetValue(ele);
                        break;
                    case 7:
                        Weight1 = GetValue(ele);
                        break;
                }
            }
        }
    }
}
