/*
 * Converts a PSC segment, the longest in this set, to and from twenty-three string properties and
 * two CompositeUnitOfMeasure composites at element positions 6 and 11. The constructor creates
 * both composites. Write adds the tag and then all twenty-five values in order, rendering each
 * composite with the composite terminator. Load walks the elements by index, sending positions 6
 * and 11 to Init and the rest to GetValue. The order in Write and the indexes in Load must match
 * exactly.
 */
using System.Linq;
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class PSC : DocumentSegment
    {
        public PSC() : base()
        {
            this.Name = "PSC";
// There are two separate instances, not one shared object. Init at index 6 and Init at index 11
// each fill their own composite, and Write renders each one independently.
this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
this.CompositeUnitOfMeasure1 = new CompositeUnitOfMeasure();
        }
		
		public string ContractStatusCode { get; set; }
		public string TypeOfProductServiceCode { get; set; }
		public string TypeOfProductServiceCode1 { get; set; }
		public string ReferenceIdentification { get; set; }
		public string EntityIdentifierCode { get; set; }
		public string ContractNumber { get; set; }
		public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
		/// <summary>
		/// Count, Percent, UnitPrice and the range fields are strings, so this class passes them
		/// through without parsing them.
		/// </summary>
		public string Count { get; set; }
		public string DateTimeQualifier { get; set; }
		public string Date { get; set; }
		/// <summary>
		/// Date and Date1 are two adjacent elements, at indexes 9 and 10, and hold different
		/// values.
		/// </summary>
		public string Date1 { get; set; }
		public CompositeUnitOfMeasure CompositeUnitOfMeasure1 { get; set; }
		public string RangeMaximum { get; set; }
		public string RangeMinimum { get; set; }
		public string MeasurementValue { get; set; }
		public string ActionCode { get; set; }
		public string Percent { get; set; }
		public string AgencyQualifierCode { get; set; }
		public string SourceSubqualifier { get; set; }
		public string OperationEnvironmentCode { get; set; }
		public string SpecialServicesCode { get; set; }
		public string Description { get; set; }
		public string UnitPrice { get; set; }
		public string YesNoConditionOrResponseCode { get; set; }
		public string ContactMethodCode { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PSC");			
			// Load index 0 matches w.Values index 1 because the tag is first. The second composite
			// is Load index 11 and w.Values index 12.
			w.Values.Add(ContractStatusCode);			
			w.Values.Add(TypeOfProductServiceCode);			
			w.Values.Add(TypeOfProductServiceCode1);			
			w.Values.Add(ReferenceIdentification);			
			w.Values.Add(EntityIdentifierCode);			
			w.Values.Add(ContractNumber);			
			// GetString receives the composite terminator so the composite is added as a single
			// element value.
			w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));			
			w.Values.Add(Count);			
			w.Values.Add(DateTimeQualifier);			
			w.Values.Add(Date);			
			w.Values.Add(Date1);			
			// This is the second composite, at element index 11. It is set up in the constructor
			// like the first, so GetString can be called without a null check.
			w.Values.Add(CompositeUnitOfMeasure1.GetString(w.Delimiters.CompositeTerminatorCharacter));			
			w.Values.Add(RangeMaximum);			
			w.Values.Add(RangeMinimum);			
			w.Values.Add(MeasurementValue);			
			w.Values.Add(ActionCode);			
			w.Values.Add(Percent);			
			w.Values.Add(AgencyQualifierCode);			
			w.Values.Add(SourceSubqualifier);			
			w.Values.Add(OperationEnvironmentCode);			
			w.Values.Add(SpecialServicesCode);			
			w.Values.Add(Description);			
			w.Values.Add(UnitPrice);			
			w.Values.Add(YesNoConditionOrResponseCode);			
			w.Values.Add(ContactMethodCode);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indexes 0 to 24 are handled. A short segment leaves later properties and composites
            // as they were, and any element past 24 is ignored.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.ContractStatusCode = GetValue(element);
				}
				if(t==1)
				{
					this.TypeOfProductServiceCode = GetValue(element);
				}
				if(t==2)
				{
					this.TypeOfProductServiceCode1 = GetValue(element);
				}
				if(t==3)
				{
					this.ReferenceIdentification = GetValue(element);
				}
				if(t==4)
				{
					this.EntityIdentifierCode = GetValue(element);
				}
				if(t==5)
				{
					this.ContractNumber = GetValue(element);
				}
				if(t==6)
				{
					// Composite elements are handed whole to Init with this segment instead of
					// being read with GetValue.
					this.CompositeUnitOfMeasure.Init(element, this);
				}
				if(t==7)
				{
					this.Count = GetValue(element);
				}
				if(t==8)
				{
					this.DateTimeQualifier = GetValue(element);
				}
				if(t==9)
				{
					this.Date = GetValue(element);
				}
				if(t==10)
				{
					this.Date1 = GetValue(element);
				}
				if(t==11)
				{
					// This Init call fills CompositeUnitOfMeasure1, not the index-6 composite,
					// even though both share the CompositeUnitOfMeasure type.
					this.CompositeUnitOfMeasure1.Init(element, this);
				}
				if(t==12)
				{
					this.RangeMaximum = GetValue(element);
				}
				if(t==13)
				{
					this.RangeMinimum = GetValue(element);
				}
				if(t==14)
				{
					this.MeasurementValue = GetValue(element);
				}
				if(t==15)
				{
					this.ActionCode = GetValue(element);
				}
				if(t==16)
				{
					this.Percent = GetValue(element);
				}
				if(t==17)
				{
					this.AgencyQualifierCode = GetValue(element);
				}
				if(t==18)
				{
					this.SourceSubqualifier = GetValue(element);
				}
				if(t==19)
				{
					this.OperationEnvironmentCode = GetValue(element);
				}
				if(t==20)
				{
					this.SpecialServicesCode = GetValue(element);
				}
				if(t==21)
				{
					this.Description = GetValue(element);
				}
				if(t==22)
				{
					this.UnitPrice = GetValue(element);
				}
				if(t==23)
				{
					this.YesNoConditionOrResponseCode = GetValue(element);
				}
				if(t==24)
				{
					this.ContactMethodCode = GetValue(element);
				}
            }
        }
    }
}
