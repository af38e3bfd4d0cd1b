/*
 * Binds a PR segment to nine string properties. Load assigns each parsed element to a property
 * chosen by its index, reading the text through base.GetValue. Write rebuilds the value list as
 * the tag followed by the nine properties in that same index order, then hands w to
 * base.WriteToBuffer. The switch cases in Load and the Add lines in Write form one shared map from
 * position to property, and changing either side alone would shift every later field.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PR SEGMENT
    /// </summary>
    public class PR : DocumentSegment
    {
        /// <summary>
        /// PR CONSTRUCTOR
        /// </summary>
        public PR()
        {
            // The tag is two letters; Write adds the same "PR" literal separately as its first
            // value.
            this.Name = "PR";
        }
        /// <summary>
        /// CommodityGeographicLogicalConnectorCode
        /// </summary>
        public string CommodityGeographicLogicalConnectorCode { get; set; }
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
        /// ChangeTypeCode
        /// </summary>
        public string ChangeTypeCode { get; set; }
        /// <summary>
        /// StandardCarrierAlphaCode
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }
        /// <summary>
        /// DocketControlNumber
        /// </summary>
        public string DocketControlNumber { get; set; }
        /// <summary>
        /// DocketIdentification
        /// </summary>
        public string DocketIdentification { get; set; }
        /// <summary>
        /// GroupTitle
        /// </summary>
        public string GroupTitle { get; set; }
        /// <summary>
        /// WRITE PR
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // base.Write is called before any value of this segment is added.
            base.Write(w);
            w.Values.Add("PR");
            // Ten values follow the tag slot order: CommodityGeographicLogicalConnectorCode is
            // element 0 and GroupTitle is element 8. A null property is still added, so later
            // positions do not move.
            w.Values.Add(this.CommodityGeographicLogicalConnectorCode);
            w.Values.Add(this.CommodityCodeQualifier);
            w.Values.Add(this.CommodityCode);
            w.Values.Add(this.CommodityCode1);
            w.Values.Add(this.ChangeTypeCode);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.DocketControlNumber);
            w.Values.Add(this.DocketIdentification);
            w.Values.Add(this.GroupTitle);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PR
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Only indexes 0 to 8 are mapped. Extra elements fall through the switch, and a short
            // segment leaves its trailing properties unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.CommodityGeographicLogicalConnectorCode = base.GetValue(e);
                        break;
                    case 1:
                        this.CommodityCodeQualifier = base.GetValue(e);
                        break;
                    case 2:
                        // CommodityCode and CommodityCode1 are both strings at indexes 2 and 3, so
                        // swapping these two cases would not fail at compile time; it would only
                        // exchange the values.
                        this.CommodityCode = base.GetValue(e);
                        break;
                    case 3:
                        this.CommodityCode1 = base.GetValue(e);
                        break;
                    case 4:
                        this.ChangeTypeCode = base.GetValue(e);
                        break;
                    case 5:
                        this.StandardCarrierAlphaCode = base.GetValue(e);
                        break;
                    case 6:
                        // DocketControlNumber at index 6 and DocketIdentification at index 7 stay
                        // in the order that Write emits them.
                        this.DocketControlNumber = base.GetValue(e);
                        break;
                    case 7:
                        this.DocketIdentification = base.GetValue(e);
                        break;
                    case 8:
                        this.GroupTitle = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
