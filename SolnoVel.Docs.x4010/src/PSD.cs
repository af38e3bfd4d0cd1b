/*
 * Converts a PSD segment to and from eight string properties and one CompositeUnitOfMeasure
 * composite at element position 3. The constructor creates the composite. Write adds the tag and
 * the values in order, rendering the composite with the composite terminator from w.Delimiters.
 * Load maps elements by index, calling Init for position 3 and GetValue for the rest.
 */
using System.Linq;
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class PSD : DocumentSegment
    {
        public PSD() : base()
        {
            this.Name = "PSD";
// The composite is created up front because Write calls GetString on it with no null check. Load
// likewise calls Init on it whenever a fourth element exists.
this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }
		
		public string SampleProcessStatusCode { get; set; }
		public string SampleSelectionMethodCode { get; set; }
		public string SampleFrequencyValuePerUnitOfMeasurementCode { get; set; }
		public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
		public string SampleDescriptionCode { get; set; }
		public string SampleDirectionCode { get; set; }
		public string PositionCode { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// SampleSelectionModulus is the last element, index 8, and is held as a string without
		/// numeric handling.
		/// </summary>
		public string SampleSelectionModulus { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PSD");			
			w.Values.Add(SampleProcessStatusCode);			
			w.Values.Add(SampleSelectionMethodCode);			
			w.Values.Add(SampleFrequencyValuePerUnitOfMeasurementCode);			
			// The composite is added as one value, at w.Values index 4 after the tag, built by
			// GetString using the composite terminator.
			w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));			
			w.Values.Add(SampleDescriptionCode);			
			w.Values.Add(SampleDirectionCode);			
			w.Values.Add(PositionCode);			
			w.Values.Add(Description);			
			w.Values.Add(SampleSelectionModulus);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // If a segment has three elements, the composite and all later properties keep their
            // earlier state. Elements past index 8 are skipped.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.SampleProcessStatusCode = GetValue(element);
				}
				if(t==1)
				{
					this.SampleSelectionMethodCode = GetValue(element);
				}
				if(t==2)
				{
					this.SampleFrequencyValuePerUnitOfMeasurementCode = GetValue(element);
				}
				if(t==3)
				{
					// Element 3 goes to Init with this segment, which fills the composite in place
					// instead of assigning a new object.
					this.CompositeUnitOfMeasure.Init(element, this);
				}
				if(t==4)
				{
					this.SampleDescriptionCode = GetValue(element);
				}
				if(t==5)
				{
					this.SampleDirectionCode = GetValue(element);
				}
				if(t==6)
				{
					this.PositionCode = GetValue(element);
				}
				if(t==7)
				{
					this.Description = GetValue(element);
				}
				if(t==8)
				{
					this.SampleSelectionModulus = GetValue(element);
				}
            }
        }
    }
}
