/*
 * Models a PRI segment with fourteen string properties, the most of the segments here. Load uses
 * each element's index to choose the property and stores base.GetValue of that element. Write adds
 * the tag and then the same fourteen properties in that index order to w.Values, after base.Write
 * and before base.WriteToBuffer. Any property added or moved must be placed at the same position
 * in both methods, or every field after it shifts by one.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PRI SEGMENT
    /// </summary>
    public class PRI : DocumentSegment
    {
        /// <summary>
        /// PRI CONSTRUCTOR
        /// </summary>
        public PRI()
        {
            // Write adds "PRI" as a literal too, so this Name and that literal are maintained
            // together.
            this.Name = "PRI";
        }
        /// <summary>
        /// PrimaryPublicationAuthorityCode
        /// </summary>
        public string PrimaryPublicationAuthorityCode { get; set; }
        /// <summary>
        /// TariffAgencyCode
        /// </summary>
        public string TariffAgencyCode { get; set; }
        /// <summary>
        /// TariffNumber
        /// </summary>
        public string TariffNumber { get; set; }
        /// <summary>
        /// TariffNumberSuffix
        /// </summary>
        public string TariffNumberSuffix { get; set; }
        /// <summary>
        /// TariffSupplementIdentifier
        /// </summary>
        public string TariffSupplementIdentifier { get; set; }
        /// <summary>
        /// TariffSection
        /// </summary>
        public string TariffSection { get; set; }
        /// <summary>
        /// TariffItemNumber
        /// </summary>
        public string TariffItemNumber { get; set; }
        /// <summary>
        /// ReferenceIdentificationQualifier
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }
        /// <summary>
        /// ReferenceIdentification
        /// </summary>
        public string ReferenceIdentification { get; set; }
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
        /// RevisionNumber
        /// </summary>
        public string RevisionNumber { get; set; }
        /// <summary>
        /// GroupTitle
        /// </summary>
        public string GroupTitle { get; set; }
        /// <summary>
        /// WRITE PRI
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // The calls run as base.Write, then fifteen Adds, then base.WriteToBuffer.
            base.Write(w);
            w.Values.Add("PRI");
            // The tag is followed by PrimaryPublicationAuthorityCode as element 0 and so on
            // through GroupTitle as element 13. Null properties are still added, so positions do
            // not move.
            w.Values.Add(this.PrimaryPublicationAuthorityCode);
            w.Values.Add(this.TariffAgencyCode);
            w.Values.Add(this.TariffNumber);
            w.Values.Add(this.TariffNumberSuffix);
            w.Values.Add(this.TariffSupplementIdentifier);
            w.Values.Add(this.TariffSection);
            w.Values.Add(this.TariffItemNumber);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.DocketControlNumber);
            w.Values.Add(this.DocketIdentification);
            w.Values.Add(this.RevisionNumber);
            w.Values.Add(this.GroupTitle);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PRI
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Indexes 0 to 13 are mapped. For example, a ten-element segment sets properties only
            // through StandardCarrierAlphaCode and leaves DocketControlNumber,
            // DocketIdentification, RevisionNumber and GroupTitle unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.PrimaryPublicationAuthorityCode = base.GetValue(e);
                        break;
                    case 1:
                        this.TariffAgencyCode = base.GetValue(e);
                        break;
                    case 2:
                        this.TariffNumber = base.GetValue(e);
                        break;
                    case 3:
                        // The tariff fields run from index 2 to index 6 in a fixed order, ending
                        // with TariffItemNumber.
                        this.TariffNumberSuffix = base.GetValue(e);
                        break;
                    case 4:
                        this.TariffSupplementIdentifier = base.GetValue(e);
                        break;
                    case 5:
                        this.TariffSection = base.GetValue(e);
                        break;
                    case 6:
                        this.TariffItemNumber = base.GetValue(e);
                        break;
                    case 7:
                        // The qualifier at index 7 comes directly before its
                        // ReferenceIdentification at index 8, and Write keeps that pair adjacent.
                        this.ReferenceIdentificationQualifier = base.GetValue(e);
                        break;
                    case 8:
                        this.ReferenceIdentification = base.GetValue(e);
                        break;
                    case 9:
                        this.StandardCarrierAlphaCode = base.GetValue(e);
                        break;
                    case 10:
                        this.DocketControlNumber = base.GetValue(e);
                        break;
                    case 11:
                        this.DocketIdentification = base.GetValue(e);
                        break;
                    case 12:
                        this.RevisionNumber = base.GetValue(e);
                        break;
                    case 13:
                        // Index 13 is the last mapped element; anything after it is ignored.
                        this.GroupTitle = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
