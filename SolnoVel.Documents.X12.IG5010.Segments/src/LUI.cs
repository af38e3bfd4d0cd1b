/*
 * Maps the LUI language use segment to five string properties by position. Load assigns indexes 0
 * to 4 of segment.Elements in order. Write emits the literal "LUI", then the same five properties,
 * then calls WriteToBuffer, so both sides share one order.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// Language Use
    /// </summary>
    public class LUI : DocumentSegment
    {
        /// <summary>
        /// class constructor
        /// </summary>
        public LUI()
        {
            Name = "LUI";
        }
        /// <summary>
        /// Identification Code Qualifier
        /// </summary>
        public string IdentificationCodeQualifier { get; set; }
        /// <summary>
        /// Identification Code
        /// </summary>
        public string IdentificationCode { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Use of Language Indicator
        /// </summary>
        public string UseOfLanguageIndicator { get; set; }
        /// <summary>
        /// Language Proficiency Indicator
        /// </summary>
        public string LanguageProficiencyIndicator { get; set; }
        /// <summary>
        /// Every property is added even when null, which keeps the two indicators at the fourth and
        /// fifth values after "LUI".
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LUI");
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(Description);
            w.Values.Add(UseOfLanguageIndicator);
            w.Values.Add(LanguageProficiencyIndicator);
            WriteToBuffer(w);
        }
        /// <summary>
        /// A segment carrying only two elements sets just the qualifier and code. The later
        /// properties keep their prior values, and indexes past 4 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var le = segment.Elements[i];
                switch (i)
                {
                    // Index 0 is the first data element, not the segment identifier.
                    case 0:
                        IdentificationCodeQualifier = GetValue(le);
                        break;
                    case 1:
                        IdentificationCode = GetValue(le);
                        break;
                    case 2:
                        Description = GetValue(le);
                        break;
                    case 3:
                        UseOfLanguageIndicator = GetValue(le);
                        break;
                    case 4:
                        LanguageProficiencyIndicator = GetValue(le);
                        break;
                }
            }
        }
    }
}
