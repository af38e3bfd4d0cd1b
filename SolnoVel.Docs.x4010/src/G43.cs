namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Geographic Market
    /// </summary>
    public class G43 : DocumentSegment
    {
        /// <summary>
        /// Keep this tag matching the literal written in Write.
        /// </summary>
        public G43()
        {
            Name = "G43";
        }

        /// <summary>
        /// Market Area Code Qualifier
        /// </summary>
        public string MarketAreaCodeQualifier { get; set; }

        /// <summary>
        /// Market Area Code Identifier
        /// </summary>
        public string MarketAreaCodeIdentifier { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Class of Trade Code
        /// </summary>
        public string ClassOfTradeCode { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs before the tag and four values.
            base.Write(w);
            w.Values.Add("G43");
            // The qualifier precedes the identifier it qualifies. Load reads the qualifier from
            // index 0 and the identifier from index 1.
            w.Values.Add(MarketAreaCodeQualifier);
            w.Values.Add(MarketAreaCodeIdentifier);
            w.Values.Add(Description);
            w.Values.Add(ClassOfTradeCode);
            // Null properties still take up their positions.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Elements missing from the message leave their properties as they were. Extra
            // elements are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    // A message that stops after the qualifier leaves the identifier, description
                    // and class of trade unchanged.
                    case 0:
                        MarketAreaCodeQualifier = GetValue(element);
                        break;
                    case 1:
                        MarketAreaCodeIdentifier = GetValue(element);
                        break;
                    case 2:
                        Description = GetValue(element);
                        break;
                    case 3:
                        ClassOfTradeCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
