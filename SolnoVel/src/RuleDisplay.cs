namespace SolnoVel
{
    /// <summary>
    /// When the EDIValidator validates an EDI document,
    /// it fires off the OnValidationParsed event. This class
    /// is part of the OnValidationParsedArgs for the event.
    /// </summary>
    public class RuleDisplay
    {
        /// <summary>
        /// Both fields start as empty strings, but the constructor sets them straight away and can
        /// set them to null.
        /// </summary>
        string position = "";
        string rule = "";

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="position">The EDI Data position.</param>
        /// <param name="rule">The EDI Rule number.</param>
        public RuleDisplay(string position, string rule)
        {
            Position = position;
            Rule = rule;
        }

        /// <summary>
        /// Gets EDI Data position.
        /// </summary>
        public string Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// Gets EDI Rule number.
        /// </summary>
        public string Rule
        {
            get { return rule; }
            set { rule = value; }
        }
    }
}
