using SolnoVel;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Freight Supplement (CF1)
	/// To supply additional freight related information for each identified party.
	/// </summary>
	public class CF1: DocumentSegment 
    { 
        /// <summary>
        /// Name and the literal "CF1" written in Write must agree.
        /// </summary>
        public CF1()
            : base()
        { 
            Name = "CF1"; 
        }

        public string MasterReferenceLinkNumber { get; set; }
        public string StandardCarrierAlphaCode { get; set; }
        public string Date { get; set; }
        public string Count { get; set; }
        public string Amount { get; set; }
        public string Date1 { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CF1")
			;w.Values.Add(MasterReferenceLinkNumber)
			;w.Values.Add(StandardCarrierAlphaCode)
			;w.Values.Add(Date)
			;w.Values.Add(Count)
			;w.Values.Add(Amount)
			;w.Values.Add(Date1)
			;  
            WriteToBuffer(w);
        }

        /// <summary>
        /// Maps positions 0 to 5 in the same order Write emits them; Date sits at 2 and Date1 at 5.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements leave prior values; extras are dropped by the default
            // case.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:MasterReferenceLinkNumber = GetValue(e); break;
					case 1:StandardCarrierAlphaCode = GetValue(e); break;
					case 2:Date = GetValue(e); break;
					case 3:Count = GetValue(e); break;
					case 4:Amount = GetValue(e); break;
					case 5:Date1 = GetValue(e); break;
					default: break;
                
                }
            }
        }

    }
}
