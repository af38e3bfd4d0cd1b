/*
 * Converts a PRV segment to and from five string properties and one composite,
 * ProviderSpecialtyInformation, at element position 4. The constructor creates the composite.
 * Write renders it with the composite terminator from w.Delimiters, and Load fills it through Init
 * while the plain elements are read with GetValue.
 */
using System.Linq;
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class PRV : DocumentSegment
    {
        public PRV() : base()
        {
            this.Name = "PRV";
// The composite is created here so that Write and Load can call it without a null check. If it is
// set to null, Write throws, and Load also throws once a fifth element is present.
this.ProviderSpecialtyInformation = new ProviderSpecialtyInformation();
        }
		
		public string ProviderCode { get; set; }
		public string ReferenceIdentificationQualifier { get; set; }
		public string ReferenceIdentification { get; set; }
		public string StateOrProvinceCode { get; set; }
		public ProviderSpecialtyInformation ProviderSpecialtyInformation { get; set; }
		public string ProviderOrganizationCode { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PRV");			
			w.Values.Add(ProviderCode);			
			w.Values.Add(ReferenceIdentificationQualifier);			
			w.Values.Add(ReferenceIdentification);			
			w.Values.Add(StateOrProvinceCode);			
			// The composite becomes one entry in w.Values from GetString. GetString receives the
			// composite terminator character so the composite stays a single element, at index 5
			// after the tag.
			w.Values.Add(this.ProviderSpecialtyInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));			
			w.Values.Add(ProviderOrganizationCode);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indexes 0 to 5 map to properties in the same order Write emits them. A short segment
            // leaves the later properties untouched, and extra elements are skipped.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.ProviderCode = GetValue(element);
				}
				if(t==1)
				{
					this.ReferenceIdentificationQualifier = GetValue(element);
				}
				if(t==2)
				{
					this.ReferenceIdentification = GetValue(element);
				}
				if(t==3)
				{
					this.StateOrProvinceCode = GetValue(element);
				}
				if(t==4)
				{
					// Element 4 is passed whole to Init together with this segment, instead of
					// being read with GetValue, because it is a composite.
					this.ProviderSpecialtyInformation.Init(element, this);
				}
				if(t==5)
				{
					this.ProviderOrganizationCode = GetValue(element);
				}
            }
        }
    }
}
