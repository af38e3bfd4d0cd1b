/*
 * Converts a PYM segment to and from seven string properties. Write adds the tag "PYM" and then
 * each property in order, and Load assigns elements by index in the same sequence. Changing one
 * method's order without the other would move values between fields.
 */
using System.Linq;

namespace SolnoVel.Docs.x4010
{
    public class PYM : DocumentSegment
    {
        public PYM() : base()
        {
            this.Name = "PYM";
        }
		
		public string RatingCode { get; set; }
		public string UnitOfTimePeriodOrInterval { get; set; }
		public string NumberOfPeriods { get; set; }
		/// <summary>
		/// NumberOfPeriods1 is a separate element from NumberOfPeriods. They are Load indexes 2 and
		/// 3, and w.Values indexes 3 and 4.
		/// </summary>
		public string NumberOfPeriods1 { get; set; }
		public string TimePeriodQualifier { get; set; }
		public string RatingRemarksCode { get; set; }
		/// <summary>
		/// Percent is the last element, index 6, and is kept as a string without numeric checks.
		/// </summary>
		public string Percent { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PYM");			
			w.Values.Add(RatingCode);			
			w.Values.Add(UnitOfTimePeriodOrInterval);			
			w.Values.Add(NumberOfPeriods);			
			w.Values.Add(NumberOfPeriods1);			
			w.Values.Add(TimePeriodQualifier);			
			w.Values.Add(RatingRemarksCode);			
			w.Values.Add(Percent);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // If a segment has five elements, RatingRemarksCode and Percent are not set. Elements
            // past index 6 are ignored.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.RatingCode = GetValue(element);
				}
				if(t==1)
				{
					this.UnitOfTimePeriodOrInterval = GetValue(element);
				}
				if(t==2)
				{
					this.NumberOfPeriods = GetValue(element);
				}
				if(t==3)
				{
					this.NumberOfPeriods1 = GetValue(element);
				}
				if(t==4)
				{
					this.TimePeriodQualifier = GetValue(element);
				}
				if(t==5)
				{
					this.RatingRemarksCode = GetValue(element);
				}
				if(t==6)
				{
					this.Percent = GetValue(element);
				}
            }
        }
    }
}
