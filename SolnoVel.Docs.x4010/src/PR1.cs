/*
 * Represents a PR1 segment with thirteen string properties and converts it to and from positional
 * elements. Load fills properties by element index through base.GetValue. Write adds the tag and
 * then the same properties in the same order to w.Values between base.Write and
 * base.WriteToBuffer. Positions 3 to 7 and 8 to 12 hold the same five kinds of value twice, so the
 * numbered suffixes, not the base names, tell the two groups apart.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PR1 SEGMENT
    /// </summary>
    public class PR1 : DocumentSegment
    {
        /// <summary>
        /// PR1 CONSTRUCTOR
        /// </summary>
        public PR1()
        {
            // Write adds its own "PR1" literal, which has to match this Name.
            this.Name = "PR1";
        }
        /// <summary>
        /// CommodityCodeQualifier
        /// </summary>
        public string CommodityCodeQualifier { get; set; }
        /// <summary>
        /// CommodityCode
        /// </summary>
        public string CommodityCode { get; set; }
        /// <summary>
        /// CommodityCode1
        /// </summary>
        public string CommodityCode1 { get; set; }
        /// <summary>
        /// LocationQualifier
        /// </summary>
        public string LocationQualifier { get; set; }
        /// <summary>
        /// LocationIdentifier
        /// </summary>
        public string LocationIdentifier { get; set; }
        /// <summary>
        /// LocationIdentifier1
        /// </summary>
        public string LocationIdentifier1 { get; set; }
        /// <summary>
        /// StateOrProvinceCode
        /// </summary>
        public string StateOrProvinceCode { get; set; }
        /// <summary>
        /// StandardCarrierAlphaCode
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }
        /// <summary>
        /// LocationQualifier1
        /// </summary>
        public string LocationQualifier1 { get; set; }
        /// <summary>
        /// LocationIdentifier2
        /// </summary>
        public string LocationIdentifier2 { get; set; }
        /// <summary>
        /// LocationIdentifier3
        /// </summary>
        public string LocationIdentifier3 { get; set; }
        /// <summary>
        /// StateOrProvinceCode1
        /// </summary>
        public string StateOrProvinceCode1 { get; set; }
        /// <summary>
        /// StandardCarrierAlphaCode1
        /// </summary>
        public string StandardCarrierAlphaCode1 { get; set; }
        /// <summary>
        /// WRITE PR1
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // The list for this segment is built in a fixed order: base.Write, the tag, thirteen
            // properties, then base.WriteToBuffer.
            base.Write(w);
            w.Values.Add("PR1");
            w.Values.Add(this.CommodityCodeQualifier);
            w.Values.Add(this.CommodityCode);
            w.Values.Add(this.CommodityCode1);
            // The second location group starts at LocationQualifier1. A suffix is not the
            // position: LocationIdentifier1 is element 5, LocationIdentifier2 is element 9, and
            // LocationIdentifier3 is element 10, so edit by position, not by suffix.
            w.Values.Add(this.LocationQualifier);
            w.Values.Add(this.LocationIdentifier);
            w.Values.Add(this.LocationIdentifier1);
            w.Values.Add(this.StateOrProvinceCode);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.LocationQualifier1);
            w.Values.Add(this.LocationIdentifier2);
            w.Values.Add(this.LocationIdentifier3);
            w.Values.Add(this.StateOrProvinceCode1);
            w.Values.Add(this.StandardCarrierAlphaCode1);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PR1
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Indexes 0 to 12 are mapped. With, say, 8 elements only the first group through
            // StandardCarrierAlphaCode is set and the second group keeps its earlier values.
            // Indexes from 13 on are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.CommodityCodeQualifier = base.GetValue(e);
                        break;
                    case 1:
                        this.CommodityCode = base.GetValue(e);
                        break;
                    case 2:
                        this.CommodityCode1 = base.GetValue(e);
                        break;
                    case 3:
                        this.LocationQualifier = base.GetValue(e);
                        break;
                    case 4:
                        this.LocationIdentifier = base.GetValue(e);
                        break;
                    case 5:
                        this.LocationIdentifier1 = base.GetValue(e);
                        break;
                    case 6:
                        this.StateOrProvinceCode = base.GetValue(e);
                        break;
                    case 7:
                        this.StandardCarrierAlphaCode = base.GetValue(e);
                        break;
                    case 8:
                        // Index 8 begins the repeated group: qualifier, two identifiers, state or
                        // province, and carrier code, in the same order as indexes 3 to 7.
                        this.LocationQualifier1 = base.GetValue(e);
                        break;
                    case 9:
                        this.LocationIdentifier2 = base.GetValue(e);
                        break;
                    case 10:
                        this.LocationIdentifier3 = base.GetValue(e);
                        break;
                    case 11:
                        this.StateOrProvinceCode1 = base.GetValue(e);
                        break;
                    case 12:
                        // StandardCarrierAlphaCode1 is the last element Load reads, matching the
                        // last Add in Write.
                        this.StandardCarrierAlphaCode1 = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
