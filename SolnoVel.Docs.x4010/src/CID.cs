using SolnoVel;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Coal Information (CID)
	/// To provide information about individual railroad cars and their loads. This 
	/// information is in addition to that in the Train Consist Information (011)
	/// </summary>
	public class CID: DocumentSegment 
    { 
        /// <summary>
        /// Name and the literal "CID" in Write must agree.
        /// </summary>
        public CID()
            : base()
        { 
            Name = "CID"; 
        }

        public string MeasurementQualifier { get; set; }
        public string ProductProcessCharacteristicCode { get; set; }
        public string AgencyQualifierCode { get; set; }
        public string ProductDescriptionCode { get; set; }
        public string Description { get; set; }
        public string SourceSubqualifier { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CID")
			;w.Values.Add(MeasurementQualifier)
			;w.Values.Add(ProductProcessCharacteristicCode)
			;w.Values.Add(AgencyQualifierCode)
			;w.Values.Add(ProductDescriptionCode)
			;w.Values.Add(Description)
			;w.Values.Add(SourceSubqualifier)
			;w.Values.Add(YesNoConditionOrResponseCode)
			;  
            // The seven values must be queued before the buffer write, since their order sets
            // their positions.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Maps positions 0 to 6, MeasurementQualifier through YesNoConditionOrResponseCode, in the
        /// same order Write emits them.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements keep earlier values; any beyond index 6 are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:MeasurementQualifier = GetValue(e); break;
					case 1:ProductProcessCharacteristicCode = GetValue(e); break;
					case 2:AgencyQualifierCode = GetValue(e); break;
					case 3:ProductDescriptionCode = GetValue(e); break;
					case 4:Description = GetValue(e); break;
					case 5:SourceSubqualifier = GetValue(e); break;
					case 6:YesNoConditionOrResponseCode = GetValue(e); break;
					default: break;
                
                }
            }
        }

    }
}
