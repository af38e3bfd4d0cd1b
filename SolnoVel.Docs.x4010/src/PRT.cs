/*
 * Converts a PRT segment to and from four string properties. Write adds the tag "PRT" and then the
 * properties in a fixed order to w.Values, and hands them to the base WriteToBuffer. Load reads
 * the elements back by position into the same properties.
 */
using System.Linq;

namespace SolnoVel.Docs.x4010
{
    public class PRT : DocumentSegment
    {
        public PRT() : base()
        {
            this.Name = "PRT";
        }
		
		public string DispositionCode { get; set; }
		public string AgencyQualifierCode { get; set; }
		public string SourceSubqualifier { get; set; }
		public string YesNoConditionOrResponseCode { get; set; }

        public override void Write(WriteArguments w) 
        {
            // The base Write runs before any value is added. The tag goes in first, so the element
            // Load reads at index t is the one Write placed at w.Values index t+1.
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PRT");			
			w.Values.Add(DispositionCode);			
			w.Values.Add(AgencyQualifierCode);			
			w.Values.Add(SourceSubqualifier);			
			w.Values.Add(YesNoConditionOrResponseCode);			
			
			// WriteToBuffer runs only after all five values are in w.Values, so any value added
			// after this call would not be part of this segment.
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indexes 0 to 3 are mapped. If a segment has two elements, SourceSubqualifier
            // and YesNoConditionOrResponseCode keep their previous values, which are null on a new
            // instance. Elements past index 3 are ignored.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.DispositionCode = GetValue(element);
				}
				if(t==1)
				{
					this.AgencyQualifierCode = GetValue(element);
				}
				if(t==2)
				{
					this.SourceSubqualifier = GetValue(element);
				}
				if(t==3)
				{
					this.YesNoConditionOrResponseCode = GetValue(element);
				}
            }
        }
    }
}
