namespace SampleProgram_ExtendingTypedDocument
{
    /// <summary>
    /// This segment is a standard segment to be used to take a name and id
    /// </summary>
    public class CustomSegment1 : SolnoVel.DocumentSegment
    {
        private string mID;
        private string mRefID;

        /// <summary>
        /// The constructor sets up the name for the CustomSegment1
        /// </summary>
        public CustomSegment1()
        {
            this.Name = "CS1";
        }

        /// <summary>
        /// Identification Number
        /// </summary>
        public string ID
        {
            get { return mID; }
            set { mID = value; }
        }

        /// <summary>
        /// Reference Identification Number
        /// </summary>
        public string RefID
        {
            get { return mRefID; }
            set { mRefID = value; }
        }

        /// <summary>
        /// This function constructs the necessary values to write this segment to the EDI file.
        /// </summary>
        /// <param name="w"></param>
        public override void Write(SolnoVel.WriteArguments w)
        {
            base.Write(w);
            // The name goes first, then ID and RefID; this order fixes each field's position in
            // the written segment.
            w.Values.Add(this.Name);
            w.Values.Add(this.ID);
            w.Values.Add(this.RefID);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// This function takes a LightWeightSegment and populates the
        /// values of this specific segment
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(SolnoVel.LightWeightSegment segment)
        {
            // Element 0 fills ID and element 1 fills RefID; further elements are ignored, and a
            // property with no matching element keeps its current value. This mapping must match
            // the order used in Write.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                SolnoVel.LightWeightElement element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.ID = this.GetValue(element);
                        break;
                    case 1:
                        this.RefID = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
