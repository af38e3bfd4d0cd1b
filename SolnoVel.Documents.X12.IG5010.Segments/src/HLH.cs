/*
 * Converts the HLH segment between seven positional string values and named properties. Write
 * emits the tag followed by the properties in order, and Load assigns parsed elements by index in
 * that same order.
 */
using SolnoVel;
using SolnoVel.Documents;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class HLH: DocumentSegment
    {
        public HLH():base()
        {
            this.Name = "HLH";
        }
        public string HealthRelatedCode { get; set; }
        public string Height { get; set; }
        /// <summary>
        /// Weight1 and Weight2 are the third and fourth values, indexes 2 and 3 in Load.
        /// Description1 and Description2 are indexes 4 and 6, with CurrentHealthConditionCode
        /// between them.
        /// </summary>
        public string Weight1 { get; set; }
        public string Weight2 { get; set; }
        public string Description1 { get; set; }
        public string CurrentHealthConditionCode { get; set; }
        public string Description2 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("HLH");
            w.Values.Add(this.HealthRelatedCode);
            w.Values.Add(this.Height);
            w.Values.Add(this.Weight1);
            w.Values.Add(this.Weight2);
            w.Values.Add(this.Description1);
            w.Values.Add(this.CurrentHealthConditionCode);
            w.Values.Add(this.Description2);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Height and the weights are stored as the text GetValue returns, with no unit or number
        /// check. Elements past index 6 are dropped, and missing ones leave their properties as
        /// they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0;i<segment.Elements.Count;++i)
            {
                LightWeightElement element=segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.HealthRelatedCode=this.GetValue(element);
                        break;
                    case 1:
                        this.Height=this.GetValue(element);
                        break;
                    case 2:
                        this.Weight1=this.GetValue(element);
                        break;
                    case 3:
                        this.Weight2=this.GetValue(element);
                        break;
                    case 4:
                        this.Description1=this.GetValue(element);
                        break;
                    case 5:
                        this.CurrentHealthConditionCode=this.GetValue(element);
                        break;
                    case 6:
                        this.Description2=this.GetValue(element);
                        break;
                }
            }
        }
    }
}
