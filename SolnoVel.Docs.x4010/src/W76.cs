/*
 * Maps the six fields of the "W76" segment to string properties. Write emits the tag followed by
 * QuantityOrdered through OrderSizingFactor and calls base.WriteToBuffer. Load assigns a
 * LightWeightSegment's elements by index in the same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class W76 : DocumentSegment
    {
        public W76()
        {
            this.Name = "W76";
        }

        public string QuantityOrdered {get; set;}
        public string Weight {get; set;}
        /// <summary>
        /// The unsuffixed unit code is index 2, right after Weight; the one with suffix 1 is index
        /// 4, right after Volume.
        /// </summary>
        public string UnitOrBasisForMeasurementCode {get; set;}
        public string Volume {get; set;}
        public string UnitOrBasisForMeasurementCode1 {get; set;}
        public string OrderSizingFactor {get; set;}

        public override void Write(WriteArguments w)
        {
            // Quantities stay strings, so each value is written exactly as held, with no
            // conversion.
            base.Write(w);
            w.Values.Add("W76");
            w.Values.Add(QuantityOrdered);
            w.Values.Add(Weight);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Volume);
            w.Values.Add(UnitOrBasisForMeasurementCode1);
            w.Values.Add(OrderSizingFactor);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // Indexes above 5 are ignored, and properties with no matching element keep their
            // earlier values.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        QuantityOrdered = base.GetValue(element);
                        break;
                    case 1:
                        Weight = base.GetValue(element);
                        break;
                    case 2:
                        UnitOrBasisForMeasurementCode = base.GetValue(element);
                        break;
                    case 3:
                        Volume = base.GetValue(element);
                        break;
                    case 4:
                        UnitOrBasisForMeasurementCode1 = base.GetValue(element);
                        break;
                    case 5:
                        OrderSizingFactor = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
