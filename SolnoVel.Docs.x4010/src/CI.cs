/*
 * Maps the CI segment between fourteen string properties and an ordered value list. Write appends
 * the tag and each property in a fixed order, then calls WriteToBuffer; Load reads parsed elements
 * back by index in that same order. Name1 and Name2 are element values separate from the inherited
 * Name, which the constructor sets to the tag.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Carrier Identification (CI)
	/// To supply the names, identification codes, and interchange agreement status of any 
	/// connecting railroads indicated in the Train Consist.
	/// </summary>
	public class CI: DocumentSegment 
    { 
        public CI()
            : base()
        { 
            Name = "CI"; 
        }

        public string Name1 { get; set; }
        public string StandardCarrierAlphaCode { get; set; }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public string IdentificationCodeQualifier1 { get; set; }
        public string IdentificationCode1 { get; set; }
        public string InterchangeAgreementStatusCode { get; set; }
        public string DateTimeQualifier { get; set; }
        public string Date { get; set; }
        public string DateTimeQualifier1 { get; set; }
        public string Date1 { get; set; }
        public string Name2 { get; set; }
        public string ReferenceIdentificationQualifier { get; set; }
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Base handling of w runs before any of this segment's values are appended.
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CI")
			;w.Values.Add(Name1)
			;w.Values.Add(StandardCarrierAlphaCode)
			;w.Values.Add(IdentificationCodeQualifier)
			;w.Values.Add(IdentificationCode)
			;w.Values.Add(IdentificationCodeQualifier1)
			;w.Values.Add(IdentificationCode1)
			;w.Values.Add(InterchangeAgreementStatusCode)
			;w.Values.Add(DateTimeQualifier)
			;w.Values.Add(Date)
			;w.Values.Add(DateTimeQualifier1)
			;w.Values.Add(Date1)
			;w.Values.Add(Name2)
			;w.Values.Add(ReferenceIdentificationQualifier)
			;w.Values.Add(ReferenceIdentification)
			;  
            // Fifteen values are queued by now: the tag followed by all fourteen properties, with
            // null properties added as well.
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Element i fills the property Write emits at position i after the tag; with 9
            // elements, Name1 through Date are set and DateTimeQualifier1 through
            // ReferenceIdentification keep their earlier values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:Name1 = GetValue(e); break;
					case 1:StandardCarrierAlphaCode = GetValue(e); break;
					case 2:IdentificationCodeQualifier = GetValue(e); break;
					case 3:IdentificationCode = GetValue(e); break;
					case 4:IdentificationCodeQualifier1 = GetValue(e); break;
					case 5:IdentificationCode1 = GetValue(e); break;
					case 6:InterchangeAgreementStatusCode = GetValue(e); break;
					case 7:DateTimeQualifier = GetValue(e); break;
					case 8:Date = GetValue(e); break;
					case 9:DateTimeQualifier1 = GetValue(e); break;
					case 10:Date1 = GetValue(e); break;
					case 11:Name2 = GetValue(e); break;
					case 12:ReferenceIdentificationQualifier = GetValue(e); break;
					case 13:ReferenceIdentification = GetValue(e); break;
					// Indexes from 14 up are ignored.
					default: break;
                
                }
            }
        }

    }
}
