/*
 * Holds an EXI segment: a composite reference identifier at element 0 and seven string elements
 * after it. Load parses by element index, handing element 0 to the composite's own Init. Write
 * renders the composite with GetString and then the strings, in the same order.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class EXI : DocumentSegment
    {
        public EXI()
        {
            this.Name = "EXI";
            // Created in the constructor because Load and Write both call into ReferenceIdentifier
            // directly, and neither checks for null.
            this.ReferenceIdentifier = new ReferenceIdentifier();
        }

        public ReferenceIdentifier ReferenceIdentifier { get; set; }
        /// <summary>
        /// Priority, the date/time fields and Quantity are all kept as text; this class does no
        /// parsing of them.
        /// </summary>
        public string Priority { get; set; }
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }
        public string TimePeriodQualifier { get; set; }
        public string Quantity { get; set; }
        public string Description { get; set; }
        public string ActionCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("EXI");
            // The composite is written as a single value whose parts are joined by the composite
            // terminator character, so it still occupies only the first element slot.
            w.Values.Add(this.ReferenceIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Priority);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.TimePeriodQualifier);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.Description);
            w.Values.Add(this.ActionCode);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// Element 0 is never assigned through GetValue: it is passed together with this segment to
  	    /// Init, which fills the existing composite in place.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                // Only this case touches the composite; the rest map indexes 1 to 7 onto the
	                // string properties.
	                this.ReferenceIdentifier.Init(element, this);
	               break;
	              case 1:
	                Priority = this.GetValue(element);
	               break;
	              case 2:
	                DateTimePeriodFormatQualifier = this.GetValue(element);
	               break;
	              case 3:
	                DateTimePeriod = this.GetValue(element);
	               break;
	              case 4:
	                TimePeriodQualifier = this.GetValue(element);
	               break;
	              case 5:
	                Quantity = this.GetValue(element);
	               break;
	              case 6:
	                Description = this.GetValue(element);
	               break;
	              case 7:
	                ActionCode = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
