namespace SampleProgram_ExtendingTypedDocument
{
    /// <summary>
    /// This is a simple segment that should accompany CustomSegment1
    /// It uses the field names SocialSecurity and Age for the  
    /// second and third elements of this segment
    /// </summary>
    public class CustomSegment2 : SolnoVel.DocumentSegment
    {
        private string mSocialSecurity;
        private string mAge;

        /// <summary>
        /// The constructor sets up the name for the CustomSegment2
        /// </summary>
        public CustomSegment2()
        {
            this.Name = "CS2";
        }

        /// <summary>
        /// A Social Security Number
        /// </summary>
        public string SocialSecurity
        {
            get { return mSocialSecurity; }
            set { mSocialSecurity = value; }
        }

        /// <summary>
        /// A Person's Age
        /// </summary>
        public string Age
        {
            get { return mAge; }
            set { mAge = value; }
        }

        /// <summary>
        /// This function constructs the necessary values to write this segment to the EDI file.
        /// </summary>
        /// <param name="w"></param>
        public override void Write(SolnoVel.WriteArguments w)
        {
            base.Write(w);
            // Values are written in the order added: the name first, then SocialSecurity, then
            // Age. Reordering these lines moves the fields within the segment.
            w.Values.Add(this.Name);
            w.Values.Add(this.SocialSecurity);
            w.Values.Add(this.Age);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// This function takes a LightWeightSegment and populates the
        /// values of this specific segment
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(SolnoVel.LightWeightSegment segment)
        {
            // Only indexes 0 and 1 are read; extra elements are ignored, and if fewer arrive the
            // missing property keeps its previous value. Index 0 pairs with the value Write adds
            // after the name, so keep this switch in step with Write.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                SolnoVel.LightWeightElement element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.SocialSecurity = this.GetValue(element);
                        break;
                    case 1:
                        this.Age = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
