/*
 * Converts the IK3 segment between four positional string values and named properties. Write emits
 * the tag and the four values in order, and Load assigns parsed elements by index.
 */
using SolnoVel;
using SolnoVel.Documents;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class IK3: DocumentSegment
    {
        public IK3():base()
        {
            this.Name = "IK3";
        }

        public string SegmentIDCode { get; set; }
        /// <summary>
        /// Kept as text as read; Load does not parse it as a number.
        /// </summary>
        public string SegmentPositionInTransactionSet { get; set; }
        public string LoopIdentifierCode { get; set; }
        public string ImplementationSegmentSyntaxErrorCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IK3");
            w.Values.Add(this.SegmentIDCode);
            w.Values.Add(this.SegmentPositionInTransactionSet);
            w.Values.Add(this.LoopIdentifierCode);
            w.Values.Add(this.ImplementationSegmentSyntaxErrorCode);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Index 0 is the first value after the tag in Write. Elements beyond index 3 are ignored,
        /// and a shorter segment leaves the later properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0;i<segment.Elements.Count;++i)
            {
                LightWeightElement element=segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.SegmentIDCode=this.GetValue(element);
                        break;
                    case 1:
                        this.SegmentPositionInTransactionSet=this.GetValue(element);
                        break;
                    case 2:
                        this.LoopIdentifierCode=this.GetValue(element);
                        break;
                    case 3:
                        this.ImplementationSegmentSyntaxErrorCode=this.GetValue(element);
                        break;
                }
            }
        }
    }
}
