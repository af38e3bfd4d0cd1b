/*
 * Converts the IK4 segment, whose first element is a composite, between its positional values and
 * named properties. Write flattens the PositionInSegment object from the constructor using the
 * composite separator in w.Delimiters. Load fills the same object from the sub-elements at index
 * 0. The other three properties are plain strings at indexes 1 to 3.
 */
using System.Text;
using SolnoVel;
using SolnoVel.Documents;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class IK4: DocumentSegment
    {
        /// <summary>
        /// PositionInSegment must exist before Write or Load runs, because both use it without a
        /// null check.
        /// </summary>
        public IK4():base()
        {
            this.Name = "IK4";
            this.PositionInSegment = new PositionInSegment();
        }

        public PositionInSegment PositionInSegment { get; set; }
 
        public string DataElementReferenceNumber { get; set; }
        public string ImplementationDataElementSyntaxErrorCode { get; set; }
        public string CopyOfBadDataElement { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IK4");
            // The composite becomes a single value, the first after the tag, which is why Load
            // reads it at index 0.
            w.Values.Add(this.PositionInSegment.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.DataElementReferenceNumber);
            w.Values.Add(this.ImplementationDataElementSyntaxErrorCode);
            w.Values.Add(this.CopyOfBadDataElement);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for(int i=0;i<segment.Elements.Count;++i)
            {
                LightWeightElement element=segment.Elements[i];
                switch(i)
                {
                    case 0:
                        // If index 0 arrives as a plain value, nothing is copied and
                        // PositionInSegment keeps its earlier members. Only the first three
                        // sub-elements are read, in the order element position, component
                        // position, repeat position.
                        if(element.Composite==true&&element.Elements!=null)
                        {
                            for(int j=0;j<element.Elements.Count;++j)
                            {
                                LightWeightElement subElement=element.Elements[j];
                                switch(j)
                                {
                                    case 0:
                                        this.PositionInSegment.ElementPositionInSegment=this.GetValue(subElement);
                                        break;
                                    case 1:
                                        this.PositionInSegment.ComponentDataElementPositionInComposite=this.GetValue(subElement);
                                        break;
                                    case 2:
                                        this.PositionInSegment.RepeatingDataElementPosition=this.GetValue(subElement);
                                        break;
                                }
                            }
                        }
                        break;
                    case 1:
                        this.DataElementReferenceNumber=this.GetValue(element);
                        break;
                    case 2:
                        this.ImplementationDataElementSyntaxErrorCode=this.GetValue(element);
                        break;
                    case 3:
                        this.CopyOfBadDataElement=this.GetValue(element);
                        break;
                }
            }
        }
    }
}
