using SolnoVel;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Railroad Car Hire By Location (CHR)
	/// To supply the possible sources of the rate to be used for car hire charges.
	/// </summary>
	public class CHR: DocumentSegment 
    { 
        /// <summary>
        /// Name and the literal "CHR" in Write must agree.
        /// </summary>
        public CHR()
            : base()
        { 
            Name = "CHR"; 
        }

        public string RateSource { get; set; }
        public string BilledRatedAsQualifier { get; set; }
        public string Multiplier { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CHR")
			;w.Values.Add(RateSource)
			;w.Values.Add(BilledRatedAsQualifier)
			;w.Values.Add(Multiplier)
			;  
            WriteToBuffer(w);
        }

        /// <summary>
        /// Three positions map in order: 0 to RateSource, 1 to BilledRatedAsQualifier, 2 to
        /// Multiplier.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Fewer elements leave the rest unchanged; extras are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:RateSource = GetValue(e); break;
					case 1:BilledRatedAsQualifier = GetValue(e); break;
					case 2:Multiplier = GetValue(e); break;
					default: break;
                
                }
            }
        }

    }
}
