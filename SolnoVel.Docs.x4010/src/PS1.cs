/*
 * Converts a PS1 segment to and from three string properties. Write emits them after the tag
 * "PS1", and Load assigns elements 0 to 2 to ReferenceIdentification, MonetaryAmount and
 * StateOrProvinceCode in that order.
 */
using System.Linq;

namespace SolnoVel.Docs.x4010
{
    public class PS1 : DocumentSegment
    {
        public PS1() : base()
        {
            this.Name = "PS1";
        }
		
		public string ReferenceIdentification { get; set; }
		/// <summary>
		/// MonetaryAmount is held as text and is neither parsed nor validated here.
		/// </summary>
		public string MonetaryAmount { get; set; }
		public string StateOrProvinceCode { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PS1");			
			w.Values.Add(ReferenceIdentification);			
			w.Values.Add(MonetaryAmount);			
			w.Values.Add(StateOrProvinceCode);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // If a segment has one element, only ReferenceIdentification is set and the other two
            // keep their previous values. Elements past index 2 are ignored.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.ReferenceIdentification = GetValue(element);
				}
				if(t==1)
				{
					this.MonetaryAmount = GetValue(element);
				}
				if(t==2)
				{
					this.StateOrProvinceCode = GetValue(element);
				}
            }
        }
    }
}
