/*
 * Converts a PTF segment to and from six string properties and a CompositeUnitOfMeasure at element
 * position 3. The constructor creates the composite. Write renders it through GetString with the
 * composite terminator, and Load fills it through Init while the other elements go through
 * GetValue.
 */
using System.Linq;
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class PTF : DocumentSegment
    {
        public PTF() : base()
        {
            this.Name = "PTF";
// The composite exists from construction, so Write can call GetString on it directly. Setting the
// property to null would make Write throw.
this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }
		
		public string AmountQualifierCode { get; set; }
		/// <summary>
		/// MonetaryAmount is a string with no numeric parsing or validation in this class.
		/// </summary>
		public string MonetaryAmount { get; set; }
		public string FrequencyCode { get; set; }
		public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
		public string EntityIdentifierCode { get; set; }
		public string TaxTypeCode { get; set; }
		public string TaxExemptCode { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PTF");			
			w.Values.Add(AmountQualifierCode);			
			w.Values.Add(MonetaryAmount);			
			w.Values.Add(FrequencyCode);			
			// The composite becomes one value at w.Values index 4, right after FrequencyCode.
			w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));			
			w.Values.Add(EntityIdentifierCode);			
			w.Values.Add(TaxTypeCode);			
			w.Values.Add(TaxExemptCode);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indexes 0 to 6 are handled. Missing trailing elements leave properties and the
            // composite as they were, and extra elements are ignored.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.AmountQualifierCode = GetValue(element);
				}
				if(t==1)
				{
					this.MonetaryAmount = GetValue(element);
				}
				if(t==2)
				{
					this.FrequencyCode = GetValue(element);
				}
				if(t==3)
				{
					// Index 3 is the composite element, so the whole element goes to Init along
					// with this segment.
					this.CompositeUnitOfMeasure.Init(element, this);
				}
				if(t==4)
				{
					this.EntityIdentifierCode = GetValue(element);
				}
				if(t==5)
				{
					this.TaxTypeCode = GetValue(element);
				}
				if(t==6)
				{
					this.TaxExemptCode = GetValue(element);
				}
            }
        }
    }
}
