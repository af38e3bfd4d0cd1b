/*
 * Carries a TED segment's eight fields between string properties and the writer. Write runs the
 * base step, adds the tag and the eight properties in order to w.Values, and calls WriteToBuffer.
 * Load reads a parsed segment's elements by index into the same properties, so the two methods
 * agree only by position.
 */
namespace SolnoVel.Docs.x4010
{
    public class TED : DocumentSegment
    {
        /// <summary>
        /// The inherited Name is set to the tag that Write emits first.
        /// </summary>
        public TED() { Name = "TED"; }
        public string ApplicationErrorConditionCode { get; set; }
        public string FreeFormMessage { get; set; }
        public string SegmentIDCode { get; set; }
        public string SegmentPositionInTransactionSet { get; set; }
        public string ElementPositionInSegment { get; set; }
        public string DataElementReferenceNumber { get; set; }
        public string CopyOfBadDataElement { get; set; }
        public string DataElementNewContent { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TED");
            // The eight values after the tag are ordered to match Load:
            // ApplicationErrorConditionCode is index 0 and DataElementNewContent is index 7.
            w.Values.Add(ApplicationErrorConditionCode);
            w.Values.Add(FreeFormMessage);
            w.Values.Add(SegmentIDCode);
            w.Values.Add(SegmentPositionInTransactionSet);
            w.Values.Add(ElementPositionInSegment);
            w.Values.Add(DataElementReferenceNumber);
            w.Values.Add(CopyOfBadDataElement);
            w.Values.Add(DataElementNewContent);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Each element index selects one property. Indices past 7 fall through the switch
            // untouched, and a shorter segment leaves the trailing properties, such as
            // CopyOfBadDataElement and DataElementNewContent, at their prior values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ApplicationErrorConditionCode = this.GetValue(e);
                        break;
                    case 1:
                        this.FreeFormMessage = this.GetValue(e);
                        break;
                    case 2:
                        this.SegmentIDCode = this.GetValue(e);
                        break;
                    case 3:
                        this.SegmentPositionInTransactionSet = this.GetValue(e);
                        break;
                    case 4:
                        this.ElementPositionInSegment = this.GetValue(e);
                        break;
                    case 5:
                        this.DataElementReferenceNumber = this.GetValue(e);
                        break;
                    case 6:
                        this.CopyOfBadDataElement = this.GetValue(e);
                        break;
                    case 7:
                        this.DataElementNewContent = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
