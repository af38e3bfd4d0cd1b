/*
 * Maps one TD1 segment of ten elements to string properties and back. Write calls the base write,
 * appends the tag and then every property in a fixed order to the shared value list, and hands
 * that list to WriteToBuffer. Load reads a parsed segment's elements by position into the same
 * properties. The property order in Write after the tag must match the case numbers in Load, or a
 * segment that is written and read back lands in the wrong fields.
 */
namespace SolnoVel.Docs.x4010
{
    public class TD1 : DocumentSegment
    {
        /// <summary>
        /// Sets the inherited Name to the same text that Write appends as the tag.
        /// </summary>
        public TD1() { Name = "TD1"; }
        public string PackagingCode { get; set; }
        public string LadingQuantity { get; set; }
        public string CommodityCodeQualifier { get; set; }
        public string CommodityCode { get; set; }
        public string LadingDescription { get; set; }
        public string WeightQualifier { get; set; }
        public string Weight { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string Volume { get; set; }
        public string UnitOrBasisForMeasurementCode1 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The tag goes in before any field, so the data fields follow it in the order Load
            // reads them: PackagingCode first, at index 0.
            w.Values.Add("TD1");
            w.Values.Add(PackagingCode);
            w.Values.Add(LadingQuantity);
            w.Values.Add(CommodityCodeQualifier);
            w.Values.Add(CommodityCode);
            w.Values.Add(LadingDescription);
            w.Values.Add(WeightQualifier);
            w.Values.Add(Weight);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Volume);
            w.Values.Add(UnitOrBasisForMeasurementCode1);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 9 match no case and are dropped. If the segment has fewer than
            // ten elements, the remaining properties keep whatever value they held before, which
            // is null on a new instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.PackagingCode = this.GetValue(e);
                        break;
                    case 1:
                        this.LadingQuantity = this.GetValue(e);
                        break;
                    case 2:
                        this.CommodityCodeQualifier = this.GetValue(e);
                        break;
                    case 3:
                        this.CommodityCode = this.GetValue(e);
                        break;
                    case 4:
                        this.LadingDescription = this.GetValue(e);
                        break;
                    case 5:
                        this.WeightQualifier = this.GetValue(e);
                        break;
                    case 6:
                        this.Weight = this.GetValue(e);
                        break;
                    case 7:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(e);
                        break;
                    case 8:
                        this.Volume = this.GetValue(e);
                        break;
                    case 9:
                        this.UnitOrBasisForMeasurementCode1 = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
