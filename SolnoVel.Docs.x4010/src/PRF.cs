/*
 * Ties a PRF segment to seven string properties. Load walks the parsed elements and, by index,
 * stores each element's value from base.GetValue into one property. Write lays out the tag and
 * then those seven properties in the same order in w.Values, between base.Write and
 * base.WriteToBuffer. That shared order is the only link between an element's position and its
 * property.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PRF SEGMENT
    /// </summary>
    public class PRF : DocumentSegment
    {
        /// <summary>
        /// PRF CONSTRUCTOR
        /// </summary>
        public PRF()
        {
            // The "PRF" literal in Write repeats this tag and must change with it.
            this.Name = "PRF";
        }
        /// <summary>
        /// PurchaseOrderNumber
        /// </summary>
        public string PurchaseOrderNumber { get; set; }
        /// <summary>
        /// ReleaseNumber
        /// </summary>
        public string ReleaseNumber { get; set; }
        /// <summary>
        /// ChangeOrderSequenceNumber
        /// </summary>
        public string ChangeOrderSequenceNumber { get; set; }
        /// <summary>
        /// Date
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// AssignedIdentification
        /// </summary>
        public string AssignedIdentification { get; set; }
        /// <summary>
        /// ContractNumber
        /// </summary>
        public string ContractNumber { get; set; }
        /// <summary>
        /// PurchaseOrderTypeCode
        /// </summary>
        public string PurchaseOrderTypeCode { get; set; }
        /// <summary>
        /// WRITE PRF
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // base.Write is always called before this segment's values are added.
            base.Write(w);
            w.Values.Add("PRF");
            // Eight values: the tag, then PurchaseOrderNumber as element 0 through
            // PurchaseOrderTypeCode as element 6. A null property still takes its slot.
            w.Values.Add(this.PurchaseOrderNumber);
            w.Values.Add(this.ReleaseNumber);
            w.Values.Add(this.ChangeOrderSequenceNumber);
            w.Values.Add(this.Date);
            w.Values.Add(this.AssignedIdentification);
            w.Values.Add(this.ContractNumber);
            w.Values.Add(this.PurchaseOrderTypeCode);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PRF
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Only indexes 0 to 6 are read. More elements are ignored, fewer leave later
            // properties unchanged, and none leaves the object as it was.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.PurchaseOrderNumber = base.GetValue(e);
                        break;
                    case 1:
                        this.ReleaseNumber = base.GetValue(e);
                        break;
                    case 2:
                        this.ChangeOrderSequenceNumber = base.GetValue(e);
                        break;
                    case 3:
                        // Date is index 3 and is stored as text, not parsed.
                        this.Date = base.GetValue(e);
                        break;
                    case 4:
                        this.AssignedIdentification = base.GetValue(e);
                        break;
                    case 5:
                        this.ContractNumber = base.GetValue(e);
                        break;
                    case 6:
                        this.PurchaseOrderTypeCode = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
