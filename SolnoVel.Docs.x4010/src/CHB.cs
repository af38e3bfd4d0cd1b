/*
 * Moves the nine CHB element values between string properties and the positional lists used for
 * writing and loading. Write appends the tag then each property in declared order before
 * WriteToBuffer; Load maps parsed elements onto the same properties by index, so changing one
 * order shifts values unless the other matches.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Charge Location (CHB)
	/// To supply a location qualifier, location identifier, and a reason for stopped work 
	/// pertinent to a claim.
	/// </summary>
	public class CHB: DocumentSegment 
    { 
        public CHB()
            : base()
        { 
            Name = "CHB"; 
        }

        public string LocationQualifier { get; set; }
        public string LocationIdentifier { get; set; }
        public string ReasonStoppedWorkCode { get; set; }
        public string ClaimTypeCode { get; set; }
        public string ClaimStatusCode { get; set; }
        public string EntityIdentifierCode { get; set; }
        public string CreditDebitFlagCode { get; set; }
        public string IndustryCode { get; set; }
        public string AllowanceOrChargeIndicator { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Base handling of w happens before the tag and values are appended.
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CHB")
			;w.Values.Add(LocationQualifier)
			;w.Values.Add(LocationIdentifier)
			;w.Values.Add(ReasonStoppedWorkCode)
			;w.Values.Add(ClaimTypeCode)
			;w.Values.Add(ClaimStatusCode)
			;w.Values.Add(EntityIdentifierCode)
			;w.Values.Add(CreditDebitFlagCode)
			;w.Values.Add(IndustryCode)
			;w.Values.Add(AllowanceOrChargeIndicator)
			;  
            // w.Values holds ten entries here: the tag and the nine properties, null or not.
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // With two elements only LocationQualifier and LocationIdentifier are assigned; the
            // remaining seven keep their prior values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:LocationQualifier = GetValue(e); break;
					case 1:LocationIdentifier = GetValue(e); break;
					case 2:ReasonStoppedWorkCode = GetValue(e); break;
					case 3:ClaimTypeCode = GetValue(e); break;
					case 4:ClaimStatusCode = GetValue(e); break;
					case 5:EntityIdentifierCode = GetValue(e); break;
					case 6:CreditDebitFlagCode = GetValue(e); break;
					case 7:IndustryCode = GetValue(e); break;
					case 8:AllowanceOrChargeIndicator = GetValue(e); break;
					// Elements past index 8 are skipped.
					default: break;
                
                }
            }
        }

    }
}
