namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Basic/Changes Information
    /// </summary>
    public class G92 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G92() { Name = "G92"; }
        /// <summary>
        /// Desc: Change or Response Type Code
        /// Type: R
        /// Format: R
        /// Len: 1 - 3
        /// </summary>
        public string ChangeOrResponseTypeCode { get; set; }
        /// <summary>
        /// Desc: Date
        /// Type: S
        /// Format: DT
        /// Len: 8 - 8
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// Desc: Purchase Order Number
        /// Type: S
        /// Format: AN
        /// Len: 1 - 22
        /// </summary>
        public string PurchaseOrderNumber { get; set; }
        /// <summary>
        /// Emits the tag, then the type code, the date and the order number. The date stays as a
        /// string.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before any element values are added.
            base.Write(w);

            w.Values.Add("G92");
            w.Values.Add(ChangeOrResponseTypeCode);
            w.Values.Add(Date);
            w.Values.Add(PurchaseOrderNumber);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads the three positions in the order Write emits them. Extra elements are ignored. A
        /// short segment leaves its later properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        ChangeOrResponseTypeCode = GetValue(element);
                        break;
                    case 1:
                        Date = GetValue(element);
                        break;
                    case 2:
                        PurchaseOrderNumber = GetValue(element);
                        break;
                }
            }
        }
    }
}
