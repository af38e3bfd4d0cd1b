/*
 * Represents a PRM segment with thirteen string properties and moves data between them and
 * positional elements. Load picks the property by element index and stores base.GetValue of the
 * element. Write emits the tag and then the properties in that same order, between base.Write and
 * base.WriteToBuffer. Several carrier and point-location codes repeat with numeric suffixes, and
 * only position separates them, so both methods must list them in the same sequence.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PRM SEGMENT
    /// </summary>
    public class PRM : DocumentSegment
    {
        /// <summary>
        /// PRM CONSTRUCTOR
        /// </summary>
        public PRM()
        {
            // The "PRM" literal in Write must match this Name.
            this.Name = "PRM";
        }
        /// <summary>
        /// CarTypeCode
        /// </summary>
        public string CarTypeCode { get; set; }
        /// <summary>
        /// LoadEmptyStatusCode
        /// </summary>
        public string LoadEmptyStatusCode { get; set; }
        /// <summary>
        /// StandardCarrierAlphaCode
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }
        /// <summary>
        /// StandardPointLocationCode
        /// </summary>
        public string StandardPointLocationCode { get; set; }
        /// <summary>
        /// StandardPointLocationCode1
        /// </summary>
        public string StandardPointLocationCode1 { get; set; }
        /// <summary>
        /// CommodityCode
        /// </summary>
        public string CommodityCode { get; set; }
        /// <summary>
        /// StandardCarrierAlphaCode1
        /// </summary>
        public string StandardCarrierAlphaCode1 { get; set; }
        /// <summary>
        /// StandardCarrierAlphaCode2
        /// </summary>
        public string StandardCarrierAlphaCode2 { get; set; }
        /// <summary>
        /// StandardPointLocationCode2
        /// </summary>
        public string StandardPointLocationCode2 { get; set; }
        /// <summary>
        /// StandardCarrierAlphaCode3
        /// </summary>
        public string StandardCarrierAlphaCode3 { get; set; }
        /// <summary>
        /// TransportationConditionCode
        /// </summary>
        public string TransportationConditionCode { get; set; }
        /// <summary>
        /// AssociationOfAmericanRailroadsCarGradeCode
        /// </summary>
        public string AssociationOfAmericanRailroadsCarGradeCode { get; set; }
        /// <summary>
        /// IntermodalServiceCode
        /// </summary>
        public string IntermodalServiceCode { get; set; }
        /// <summary>
        /// WRITE PRM
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // base.Write comes first, then fourteen values, and base.WriteToBuffer comes last.
            base.Write(w);
            w.Values.Add("PRM");
            w.Values.Add(this.CarTypeCode);
            w.Values.Add(this.LoadEmptyStatusCode);
            // Suffixes do not equal positions. The carrier codes are elements 2, 6, 7 and 9 (no
            // suffix, then 1, 2, 3), and the point-location codes are elements 3, 4 and 8 (no
            // suffix, then 1, 2). CommodityCode at element 5 sits between them.
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.StandardPointLocationCode);
            w.Values.Add(this.StandardPointLocationCode1);
            w.Values.Add(this.CommodityCode);
            w.Values.Add(this.StandardCarrierAlphaCode1);
            w.Values.Add(this.StandardCarrierAlphaCode2);
            w.Values.Add(this.StandardPointLocationCode2);
            w.Values.Add(this.StandardCarrierAlphaCode3);
            w.Values.Add(this.TransportationConditionCode);
            w.Values.Add(this.AssociationOfAmericanRailroadsCarGradeCode);
            w.Values.Add(this.IntermodalServiceCode);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PRM
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Indexes 0 to 12 are mapped. Extra elements are dropped, and a short segment keeps
            // the existing values of the properties it does not reach.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.CarTypeCode = base.GetValue(e);
                        break;
                    case 1:
                        this.LoadEmptyStatusCode = base.GetValue(e);
                        break;
                    case 2:
                        this.StandardCarrierAlphaCode = base.GetValue(e);
                        break;
                    case 3:
                        this.StandardPointLocationCode = base.GetValue(e);
                        break;
                    case 4:
                        this.StandardPointLocationCode1 = base.GetValue(e);
                        break;
                    case 5:
                        this.CommodityCode = base.GetValue(e);
                        break;
                    case 6:
                        this.StandardCarrierAlphaCode1 = base.GetValue(e);
                        break;
                    case 7:
                        // Index 7 carries the second suffixed carrier code and directly follows
                        // the first one at index 6.
                        this.StandardCarrierAlphaCode2 = base.GetValue(e);
                        break;
                    case 8:
                        this.StandardPointLocationCode2 = base.GetValue(e);
                        break;
                    case 9:
                        this.StandardCarrierAlphaCode3 = base.GetValue(e);
                        break;
                    case 10:
                        this.TransportationConditionCode = base.GetValue(e);
                        break;
                    case 11:
                        this.AssociationOfAmericanRailroadsCarGradeCode = base.GetValue(e);
                        break;
                    case 12:
                        // IntermodalServiceCode at index 12 is the last element read and the last
                        // value Write adds.
                        this.IntermodalServiceCode = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
