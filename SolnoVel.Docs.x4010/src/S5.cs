/*
 * Converts the S5 segment between its parsed form and eleven string properties. Load walks the
 * element list and assigns each index from 0 to 10 to one property. Write adds the S5 tag and then
 * the properties in that same order, so value k+1 of the written sequence is element k on load.
 * base.Write runs before any value is added, and WriteToBuffer runs after the last one.
 */
namespace SolnoVel.Docs.x4010
{
    public class S5:DocumentSegment
    {
        public S5()
        {
            Name = "S5";
        }

        public string StopSequenceNumber { get; set; }

        public string StopReasonCode { get; set; }

        public string Weight { get; set; }

        public string WeightUnitCode { get; set; }

        public string NumberOfUnitsShipped { get; set; }

        public string UnitOrBasisForMeasurementCode { get; set; }

        public string Volume { get; set; }

        public string VolumeUnitQualifier { get; set; }

        public string Description { get; set; }

        public string StandardPointLocationCode { get; set; }

        public string AccomplishCode { get; set; }

        public override void Write(WriteArguments w)
        {
            // The base call comes first so that its work precedes this segment's values. The tag
            // has to be the first value added, because element 0 on load pairs with the value
            // written right after the tag.
            base.Write(w);
            w.Values.Add("S5");
            // Unset properties are still added, so a null keeps its slot and later values do not
            // shift left. For example, with only Weight set, Weight still lands as the third value
            // after the tag, matching element 2 on load.
            w.Values.Add(StopSequenceNumber);
            w.Values.Add(StopReasonCode);
            w.Values.Add(Weight);
            w.Values.Add(WeightUnitCode);
            w.Values.Add(NumberOfUnitsShipped);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Volume);
            w.Values.Add(VolumeUnitQualifier);
            w.Values.Add(Description);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(AccomplishCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // No case checks the tag or the element count. A segment with 4 elements sets only
            // StopSequenceNumber through WeightUnitCode and leaves the rest at their previous
            // values, which are null on a new instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        StopSequenceNumber = GetValue(item);
                        break;
                    case 1:
                        StopReasonCode = GetValue(item);
                        break;
                    case 2:
                        Weight = GetValue(item);
                        break;
                    case 3:
                        WeightUnitCode = GetValue(item);
                        break;
                    case 4:
                        NumberOfUnitsShipped = GetValue(item);
                        break;
                    case 5:
                        UnitOrBasisForMeasurementCode = GetValue(item);
                        break;
                    case 6:
                        Volume = GetValue(item);
                        break;
                    case 7:
                        VolumeUnitQualifier = GetValue(item);
                        break;
                    case 8:
                        Description = GetValue(item);
                        break;
                    case 9:
                        StandardPointLocationCode = GetValue(item);
                        break;
                    case 10:
                        AccomplishCode = GetValue(item);
                        break;
                }
            }
        }
    }
}
