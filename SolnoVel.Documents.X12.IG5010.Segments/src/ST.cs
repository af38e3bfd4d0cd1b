namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// ST holds three plain string values, written and loaded by the same positions.
    /// </summary>
    public class ST : DocumentSegment
    {
        public ST()
        {
            Name = "ST"; //Unique Identifier
        }

        #region Document Value Properties

        public string TransactionSetIdentifierCode { get; set; }
        public string TransactionSetControlNumber { get; set; }
        public string ImplementationConventionReference { get; set; }

        #endregion

        /// <summary>
        /// The segment id goes first, then three values whose order must match the cases in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w); //This must be calls so document settings can be implemented for the segment
            w.Values.Add("ST"); //Segment Id
            w.Values.Add(TransactionSetIdentifierCode);
            w.Values.Add(TransactionSetControlNumber);
            w.Values.Add(ImplementationConventionReference);
            WriteToBuffer(w); //This must be calls so document settings can be implemented for the segment
        }

        /// <summary>
        /// Index 0 is the first value after the id. Extra elements are ignored, and missing ones
        /// leave the properties as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int elm = 0; elm < segment.Elements.Count; elm++)
            {
                LightWeightElement e = segment.Elements[elm];
                switch (elm)
                {
                    case 0:
                        TransactionSetIdentifierCode = GetValue(e);
                        break;

                    case 1:
                        TransactionSetControlNumber = GetValue(e);
                        break;

                    case 2:
                        ImplementationConventionReference = GetValue(e);
                        break;
                }
            }
        }
    }
}
