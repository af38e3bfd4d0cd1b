/*
 * Converts a PSA segment to and from five string properties. Write emits them after the tag "PSA"
 * in a fixed order, and Load reads elements by index into the same properties. The two methods
 * must keep the same order, or values will land in the wrong fields.
 */
using System.Linq;

namespace SolnoVel.Docs.x4010
{
    public class PSA : DocumentSegment
    {
        public PSA() : base()
        {
            this.Name = "PSA";
        }
		
		public string IdentificationCodeQualifier { get; set; }
		public string IdentificationCode { get; set; }
		/// <summary>
		/// OwnersShare and MonetaryAmount are plain strings with no numeric parsing or checks.
		/// </summary>
		public string OwnersShare { get; set; }
		public string MonetaryAmount { get; set; }
		public string AmountQualifierCode { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PSA");			
			// The qualifier goes just before the code it qualifies: IdentificationCodeQualifier is
			// at w.Values index 1 and Load index 0, and IdentificationCode is at index 2 and index
			// 1.
			w.Values.Add(IdentificationCodeQualifier);			
			w.Values.Add(IdentificationCode);			
			w.Values.Add(OwnersShare);			
			w.Values.Add(MonetaryAmount);			
			w.Values.Add(AmountQualifierCode);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indexes 0 to 4 are read. Missing trailing elements leave their properties
            // unchanged, and extra elements are dropped.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.IdentificationCodeQualifier = GetValue(element);
				}
				if(t==1)
				{
					this.IdentificationCode = GetValue(element);
				}
				if(t==2)
				{
					this.OwnersShare = GetValue(element);
				}
				if(t==3)
				{
					this.MonetaryAmount = GetValue(element);
				}
				if(t==4)
				{
					this.AmountQualifierCode = GetValue(element);
				}
            }
        }
    }
}
