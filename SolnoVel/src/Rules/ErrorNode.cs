/*
 * Turns an Error rule fragment into an EDIValidationMessage value plus an optional quoted text.
 * The keyword is removed and the rest is lexed against the message names, brackets, comma and
 * string definitions. Each recognised token name sets one of the two properties, and ToRuleString
 * rebuilds the form Error[Message,"text"].
 */
namespace SolnoVel.Rules {
    public class ErrorNode : Node {
        public string MessageString { get; set; }

        public ErrorNode(string text, int depth)
        : base(text, depth) {
            InitializeDef();
            // Starts at None, so a fragment with no recognised message name still ends with a
            // defined value.
            EDIMessage = EDIValidationMessage.None;


            var myReader = new System.IO.StringReader(text.Replace("Error", ""));
            var lex = new Lexer(myReader, Defs);
            while (lex.Next()) {
                // Cases match the token's string form. Token names with no case here, such as
                // SPACE and COMMA, change nothing. When several message names appear, the last one
                // read wins.
                switch (lex.Token.ToString()) {
                    case "SegmentNotUsed":
                        EDIMessage = EDIValidationMessage.SegmentNotUsed;
                        break;
                    case "SegmentRecommended":
                        EDIMessage = EDIValidationMessage.SegmentRecommended;
                        break;
                    case "SegmentMissing":
                        EDIMessage = EDIValidationMessage.SegmentMissing;
                        break;
                    case "SegmentNotRecommended":
                        EDIMessage = EDIValidationMessage.SegmentNotRecommended;
                        break;
                    case "ElementHasWrongValue":
                        EDIMessage = EDIValidationMessage.ElementHasWrongValue;
                        break;
                    case "CompositeElementHasWrongValue":
                        EDIMessage = EDIValidationMessage.CompositeElementHasWrongValue;
                        break;
                    case "ElementNotUsed":
                        EDIMessage = EDIValidationMessage.ElementNotUsed;
                        break;
                    case "ElementRecommended":
                        EDIMessage = EDIValidationMessage.ElementRecommended;
                        break;
                    case "ElementMissing":
                        EDIMessage = EDIValidationMessage.ElementMissing;
                        break;
                    case "CompositeElementNotUsed":
                        EDIMessage = EDIValidationMessage.CompositeElementNotUsed;
                        break;
                    case "CompositeElementRecommended":
                        EDIMessage = EDIValidationMessage.CompositeElementRecommended;
                        break;
                    case "CompositeElementNotRecommended":
                        EDIMessage = EDIValidationMessage.CompositeElementNotRecommended;
                        break;
                    case "CompositeElementMissing":
                        EDIMessage = EDIValidationMessage.CompositeElementMissing;
                        break;
                    case "STRING":
                        // Trim strips every leading and trailing double quote but keeps quotes
                        // inside the text. A second STRING token overwrites the first.
                        MessageString = lex.TokenContents.Trim('"');
                        break;
                    case "LEFTBRACKET":
                        break;
                    case "RIGHTBRACKET":
                        break;
                }
            }
        }

        /// <summary>
        /// Set only inside the constructor above. ToRuleString prints it through the enum's
        /// ToString, which gives the member name.
        /// </summary>
        public EDIValidationMessage EDIMessage { get; set; }

        public override string ToRuleString() {
            // MessageString is wrapped in added quotes. If no STRING was lexed it is null, and the
            // interpolation yields empty quotes.
            return $"Error[{EDIMessage.ToString()},\"{MessageString}\"]";
        }

        /// <summary>
        /// Only this list is handed to the Lexer. A message name also needs a matching case in the
        /// constructor's switch before it sets EDIMessage.
        /// </summary>
        private void InitializeDef() {
            Defs.Add(Tokens.SPACE);
            Defs.Add(Tokens.LEFTBRACKET);
            Defs.Add(Tokens.RIGHTBRACKET);
            Defs.Add(Tokens.SegmentNotUsed);
            Defs.Add(Tokens.SegmentRecommended);
            Defs.Add(Tokens.SegmentMissing);
            Defs.Add(Tokens.SegmentNotRecommended);
            Defs.Add(Tokens.ElementHasWrongValue);
            Defs.Add(Tokens.ElementNotUsed);
            Defs.Add(Tokens.ElementRecommended);
            Defs.Add(Tokens.ElementNotRecommended);
            Defs.Add(Tokens.ElementMissing);
            Defs.Add(Tokens.CompositeElementHasWrongValue);
            Defs.Add(Tokens.CompositeElementNotUsed);
            Defs.Add(Tokens.CompositeElementRecommended);
            Defs.Add(Tokens.CompositeElementNotRecommended);
            Defs.Add(Tokens.CompositeElementMissing);
            Defs.Add(Tokens.COMMA);
            Defs.Add(Tokens.STRING);
        }
    }
}
