/*
 * Converts a PUN segment to and from four string properties. Write adds the tag "PUN" and then
 * StandardCarrierAlphaCode, Date, Time and ReferenceIdentification, and Load reads elements 0 to 3
 * back into them in the same order.
 */
using System.Linq;

namespace SolnoVel.Docs.x4010
{
    public class PUN : DocumentSegment
    {
        public PUN() : base()
        {
            this.Name = "PUN";
        }
		
		public string StandardCarrierAlphaCode { get; set; }
		/// <summary>
		/// Date and Time are kept as the raw element text. No date or time parsing happens here.
		/// </summary>
		public string Date { get; set; }
		public string Time { get; set; }
		public string ReferenceIdentification { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PUN");			
			w.Values.Add(StandardCarrierAlphaCode);			
			w.Values.Add(Date);			
			w.Values.Add(Time);			
			w.Values.Add(ReferenceIdentification);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // If a segment has two elements, Time and ReferenceIdentification keep their previous
            // values. Elements past index 3 are ignored.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.StandardCarrierAlphaCode = GetValue(element);
				}
				if(t==1)
				{
					this.Date = GetValue(element);
				}
				if(t==2)
				{
					this.Time = GetValue(element);
				}
				if(t==3)
				{
					this.ReferenceIdentification = GetValue(element);
				}
            }
        }
    }
}
