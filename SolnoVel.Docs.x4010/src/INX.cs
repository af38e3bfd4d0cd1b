
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Index Identification (Cigarette Tax)
    /// Identification of the latest version of generic tobacco data for Initial Shipment?
    /// </summary>
    public class INX : DocumentSegment
    {
        /// <summary>
        /// The composite is created here because Write and Load both use it without a null check.
        /// </summary>
        public INX()
        {
            Name = "INX";

            IndexIdentification = new IndexIdentification();
        }



        /// <summary>
        /// Index Qualifier
        /// ID: 812
        /// </summary>
        public string IndexQualifier { get; set; }

        /// <summary>
        /// Index Identification
        /// </summary>
        public IndexIdentification IndexIdentification { get; set; }



        /// <summary>
        /// The index qualifier comes first, then the composite joined with the composite separator
        /// into one element.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("INX");
            w.Values.Add(IndexQualifier);
            w.Values.Add(IndexIdentification.GetString(w.Delimiters.CompositeTerminatorCharacter));

            // Output is built after both values are added.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first data element; the composite at index one parses its own components.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: IndexQualifier = GetValue(curEle); break;
                    case 1: IndexIdentification.Init(curEle, this); break;
                }
            }
        }


    }


}
