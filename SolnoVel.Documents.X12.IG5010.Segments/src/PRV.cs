/*
 * Models a provider segment tagged "PRV" as six string properties. Write appends the tag and the
 * values to w.Values, then calls WriteToBuffer. Load sets the properties from parsed elements by
 * index in the same order, from ProviderCode at 0 to ProviderOrganizationCode at 5.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class PRV :DocumentSegment
	{
		public PRV()
			:base()
		{
            Name = "PRV";
		}

        
        public string ProviderCode { get; set; } 
        public string ReferenceIdentificationQualifier { get; set; } 
        public string ReferenceIdentification { get; set; } 
        public string StateOrProvinceCode { get; set; } 
        public string ProviderSpecialtyInformation { get; set; } 
        public string ProviderOrganizationCode { get; set; } 
	
		/// <summary>
		/// base.Write comes first and WriteToBuffer last, so the buffer gets the tag and all six
		/// values together. Null properties still take their slots.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("PRV");
            
           
			w.Values.Add(ProviderCode);
			w.Values.Add(ReferenceIdentificationQualifier);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(StateOrProvinceCode);
			w.Values.Add(ProviderSpecialtyInformation);
			w.Values.Add(ProviderOrganizationCode);
			
			WriteToBuffer(w);
		}

		/// <summary>
		/// Only the position picks the property. Indexes above 5 are ignored, and a list of, for
		/// example, 3 elements leaves StateOrProvinceCode and the properties after it unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement ele = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        ProviderCode = GetValue(ele);
                        break;
                    case 1:
                        ReferenceIdentificationQualifier = GetValue(ele);
                        break;
                    case 2:
                        ReferenceIdentification = GetValue(ele);
                        break;
                    case 3:
                        StateOrProvinceCode = GetValue(ele);
                        break;
                    case 4:
                        ProviderSpecialtyInformation = GetValue(ele);
                        break;
                    case 5:
                        ProviderOrganizationCode = GetValue(ele);
                        break;

                
                }
            }
		}
    }
}
