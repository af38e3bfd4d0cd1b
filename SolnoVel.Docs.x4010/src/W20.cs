/*
 * Carries ten string properties for the "W20" segment. Write appends the tag and then the
 * properties in declaration order before calling base.WriteToBuffer. Load reads them back from a
 * LightWeightSegment by element position, index 0 into Pack through index 9 into Color.
 */
namespace SolnoVel.Docs.x4010
{
    public class W20 : DocumentSegment
    {
        public W20()
        {
            this.Name = "W20";
        }

        public string Pack {get; set;}
        public string Size {get; set;}
        /// <summary>
        /// Two properties share this base name: this one is index 2, right after Size, and the one
        /// with suffix 1 is index 8, right after Volume.
        /// </summary>
        public string UnitOrBasisForMeasurementCode {get; set;}
        public string Weight {get; set;}
        public string WeightQualifier {get; set;}
        public string WeightUnitCode {get; set;}
        public string UnitWeight {get; set;}
        public string Volume {get; set;}
        public string UnitOrBasisForMeasurementCode1 {get; set;}
        public string Color {get; set;}

        public override void Write(WriteArguments w)
        {
            // The sequence of Add calls is the written order. Counting the tag as position zero,
            // each property's position here is its Load case number plus one.
            base.Write(w);
            w.Values.Add("W20");
            w.Values.Add(Pack);
            w.Values.Add(Size);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Weight);
            w.Values.Add(WeightQualifier);
            w.Values.Add(WeightUnitCode);
            w.Values.Add(UnitWeight);
            w.Values.Add(Volume);
            w.Values.Add(UnitOrBasisForMeasurementCode1);
            w.Values.Add(Color);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // Positions above 9 are ignored. Properties beyond a short segment's element count
            // keep their previous values rather than being cleared.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        Pack = base.GetValue(element);
                        break;
                    case 1:
                        Size = base.GetValue(element);
                        break;
                    case 2:
                        UnitOrBasisForMeasurementCode = base.GetValue(element);
                        break;
                    case 3:
                        Weight = base.GetValue(element);
                        break;
                    case 4:
                        WeightQualifier = base.GetValue(element);
                        break;
                    case 5:
                        WeightUnitCode = base.GetValue(element);
                        break;
                    case 6:
                        UnitWeight = base.GetValue(element);
                        break;
                    case 7:
                        Volume = base.GetValue(element);
                        break;
                    case 8:
                        UnitOrBasisForMeasurementCode1 = base.GetValue(element);
                        break;
                    case 9:
                        Color = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
