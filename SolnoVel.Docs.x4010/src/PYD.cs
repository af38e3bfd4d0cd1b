/*
 * Converts a PYD segment to and from five string properties. Write adds the tag "PYD" and then the
 * properties in a fixed order, and Load reads elements by index into the same properties, so the
 * two orders must stay aligned.
 */
using System.Linq;

namespace SolnoVel.Docs.x4010
{
    public class PYD : DocumentSegment
    {
        public PYD() : base()
        {
            this.Name = "PYD";
        }
		
		/// <summary>
		/// MonetaryAmount is held as a string and is not parsed or range-checked here.
		/// </summary>
		public string MonetaryAmount { get; set; }
		public string FrequencyCode { get; set; }
		public string TaxTreatmentCode { get; set; }
		public string DeductionTypeCode { get; set; }
		public string Description { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PYD");			
			w.Values.Add(MonetaryAmount);			
			w.Values.Add(FrequencyCode);			
			w.Values.Add(TaxTreatmentCode);			
			w.Values.Add(DeductionTypeCode);			
			w.Values.Add(Description);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indexes 0 to 4 are read. Properties beyond the segment's element count keep
            // their previous values, and extra elements are ignored.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.MonetaryAmount = GetValue(element);
				}
				if(t==1)
				{
					this.FrequencyCode = GetValue(element);
				}
				if(t==2)
				{
					this.TaxTreatmentCode = GetValue(element);
				}
				if(t==3)
				{
					this.DeductionTypeCode = GetValue(element);
				}
				if(t==4)
				{
					this.Description = GetValue(element);
				}
            }
        }
    }
}
