/*
 * Holds the eleven element values of the CDS segment as strings and moves them between these
 * properties and a positional value list. Write emits the tag and then each property in a fixed
 * order before WriteToBuffer; Load assigns parsed elements by index in that same order. Nothing is
 * validated, so values are stored exactly as given.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Case Data - Supplemental (CDS)
	/// To supply the case information relevant to the issuing judiciary.
	/// </summary>
	public class CDS: DocumentSegment 
    { 
        public CDS()
            : base()
        { 
            Name = "CDS"; 
        }

        public string CaseTypeCode { get; set; }
        public string AdministrationOfJusticeOrganizationTypeCode { get; set; }
        public string ReferenceIdentificationQualifier { get; set; }
        public string ReferenceIdentification { get; set; }
        public string Description { get; set; }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public string IdentificationCodeQualifier1 { get; set; }
        public string IdentificationCode1 { get; set; }
        public string IdentificationCodeQualifier2 { get; set; }
        public string IdentificationCode2 { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Base handling of w comes before the tag and values appended below.
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CDS")
			;w.Values.Add(CaseTypeCode)
			;w.Values.Add(AdministrationOfJusticeOrganizationTypeCode)
			;w.Values.Add(ReferenceIdentificationQualifier)
			;w.Values.Add(ReferenceIdentification)
			;w.Values.Add(Description)
			;w.Values.Add(IdentificationCodeQualifier)
			;w.Values.Add(IdentificationCode)
			;w.Values.Add(IdentificationCodeQualifier1)
			;w.Values.Add(IdentificationCode1)
			;w.Values.Add(IdentificationCodeQualifier2)
			;w.Values.Add(IdentificationCode2)
			;  
            // w.Values now holds twelve entries in order: the tag, then the eleven properties,
            // null ones included.
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // With nine elements, CaseTypeCode through IdentificationCode1 are set, while
            // IdentificationCodeQualifier2 and IdentificationCode2 keep their earlier values when
            // the instance is reused.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:CaseTypeCode = GetValue(e); break;
					case 1:AdministrationOfJusticeOrganizationTypeCode = GetValue(e); break;
					case 2:ReferenceIdentificationQualifier = GetValue(e); break;
					case 3:ReferenceIdentification = GetValue(e); break;
					case 4:Description = GetValue(e); break;
					case 5:IdentificationCodeQualifier = GetValue(e); break;
					case 6:IdentificationCode = GetValue(e); break;
					case 7:IdentificationCodeQualifier1 = GetValue(e); break;
					case 8:IdentificationCode1 = GetValue(e); break;
					case 9:IdentificationCodeQualifier2 = GetValue(e); break;
					case 10:IdentificationCode2 = GetValue(e); break;
					// Elements beyond index 10 are dropped.
					default: break;
                
                }
            }
        }

    }
}
