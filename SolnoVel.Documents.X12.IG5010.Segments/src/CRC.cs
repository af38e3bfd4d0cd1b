/*
 * Converts the CRC segment between seven positional element values and named string properties.
 * Write appends the tag and then the properties in order, and Load assigns parsed elements to
 * properties by index.
 */
using SolnoVel;
using SolnoVel.Documents;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class CRC: DocumentSegment
    {
        public CRC():base()
        {
            this.Name = "CRC";
        }
        public string CodeCategory { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        /// <summary>
        /// The ConditionIndicator suffixes follow position. Indicator 1 is index 2 in Load and the
        /// third value after the tag in Write; the rest run in order up to indicator 5 at index 6.
        /// </summary>
        public string ConditionIndicator1 { get; set; }
        public string ConditionIndicator2 { get; set; }
        public string ConditionIndicator3 { get; set; }
        public string ConditionIndicator4 { get; set; }
        public string ConditionIndicator5 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CRC");
            w.Values.Add(this.CodeCategory);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.ConditionIndicator1);
            w.Values.Add(this.ConditionIndicator2);
            w.Values.Add(this.ConditionIndicator3);
            w.Values.Add(this.ConditionIndicator4);
            w.Values.Add(this.ConditionIndicator5);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Only indexes 0 to 6 are read and extra elements are dropped. Nothing is cleared first,
        /// so properties past the end of a short segment keep whatever they held before.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0;i<segment.Elements.Count;++i)
            {
                LightWeightElement element=segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.CodeCategory=this.GetValue(element);
                        break;
                    case 1:
                        this.YesNoConditionOrResponseCode=this.GetValue(element);
                        break;
                    case 2:
                        this.ConditionIndicator1=this.GetValue(element);
                        break;
                    case 3:
                        this.ConditionIndicator2=this.GetValue(element);
                        break;
                    case 4:
                        this.ConditionIndicator3=this.GetValue(element);
                        break;
                    case 5:
                        this.ConditionIndicator4=this.GetValue(element);
                        break;
                    case 6:
                        this.ConditionIndicator5=this.GetValue(element);
                        break;
                }
            }
        }
    }
}
