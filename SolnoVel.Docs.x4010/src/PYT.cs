/*
 * Converts a PYT segment to and from eight string properties. Write adds the tag "PYT" and then
 * the properties in a fixed order, and Load reads elements back by index into the same properties.
 * The order of the "1" suffixed pairs matters because each pair shares a type and a name.
 */
using System.Linq;

namespace SolnoVel.Docs.x4010
{
    public class PYT : DocumentSegment
    {
        public PYT() : base()
        {
            this.Name = "PYT";
        }
		
		public string TermsNetDays { get; set; }
		public string TermsTypeCode { get; set; }
		public string DayOfMonth { get; set; }
		public string TermsDiscountPercent { get; set; }
		/// <summary>
		/// TermsDiscountPercent and TermsDiscountPercent1 are adjacent elements, at indexes 3 and
		/// 4. The two TermsDiscountDaysDue fields sit at 6 and 7, while TermsTypeCode1 is at 5, far
		/// from TermsTypeCode at 1.
		/// </summary>
		public string TermsDiscountPercent1 { get; set; }
		public string TermsTypeCode1 { get; set; }
		public string TermsDiscountDaysDue { get; set; }
		public string TermsDiscountDaysDue1 { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PYT");			
			// All values are added as strings, including the day counts and percents, with no
			// numeric formatting applied here.
			w.Values.Add(TermsNetDays);			
			w.Values.Add(TermsTypeCode);			
			w.Values.Add(DayOfMonth);			
			w.Values.Add(TermsDiscountPercent);			
			w.Values.Add(TermsDiscountPercent1);			
			w.Values.Add(TermsTypeCode1);			
			w.Values.Add(TermsDiscountDaysDue);			
			w.Values.Add(TermsDiscountDaysDue1);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indexes 0 to 7 are mapped. Properties with no matching element keep their previous
            // values, null on a new instance, and extra elements are skipped.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.TermsNetDays = GetValue(element);
				}
				if(t==1)
				{
					this.TermsTypeCode = GetValue(element);
				}
				if(t==2)
				{
					this.DayOfMonth = GetValue(element);
				}
				if(t==3)
				{
					this.TermsDiscountPercent = GetValue(element);
				}
				if(t==4)
				{
					this.TermsDiscountPercent1 = GetValue(element);
				}
				if(t==5)
				{
					this.TermsTypeCode1 = GetValue(element);
				}
				if(t==6)
				{
					this.TermsDiscountDaysDue = GetValue(element);
				}
				if(t==7)
				{
					this.TermsDiscountDaysDue1 = GetValue(element);
				}
            }
        }
    }
}
