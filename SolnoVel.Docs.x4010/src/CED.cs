using SolnoVel;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Case Event Description (CED)
	/// To supply a description of the case event.
	/// </summary>
	public class CED: DocumentSegment 
    { 
        /// <summary>
        /// Name and the literal "CED" in Write must agree.
        /// </summary>
        public CED()
            : base()
        { 
            Name = "CED"; 
        }

        public string AdministrationOfJusticeEventTypeCode { get; set; }
        public string ActionCode { get; set; }
        public string NoticeTypeCode { get; set; }
        public string CaseTypeCode { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CED")
			;w.Values.Add(AdministrationOfJusticeEventTypeCode)
			;w.Values.Add(ActionCode)
			;w.Values.Add(NoticeTypeCode)
			;w.Values.Add(CaseTypeCode)
			;w.Values.Add(Description)
			;  
            WriteToBuffer(w);
        }

        /// <summary>
        /// Maps five positions, 0 to AdministrationOfJusticeEventTypeCode through 4 to Description;
        /// any later element is ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // A segment with fewer elements leaves the remaining properties as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:AdministrationOfJusticeEventTypeCode = GetValue(e); break;
					case 1:ActionCode = GetValue(e); break;
					case 2:NoticeTypeCode = GetValue(e); break;
					case 3:CaseTypeCode = GetValue(e); break;
					case 4:Description = GetValue(e); break;
					default: break;
                
                }
            }
        }

    }
}
