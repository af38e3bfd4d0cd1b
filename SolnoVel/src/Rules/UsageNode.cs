/*
 * Parses the text of a Usage[...] rule into a Usage value and writes it back as rule text. The
 * constructor registers the keyword token definitions, removes the "Usage" prefix, lexes what
 * remains and maps each recognised keyword onto the Usage enum. ToRuleString turns the current
 * value back into the same bracketed keyword syntax.
 */
using System;
using System.IO;

namespace SolnoVel.Rules
{
    public class UsageNode : Node
    {
        public UsageNode(string text, int depth) : base(text, depth)
        {
            // This must run before the Lexer is built, because the Lexer is handed this.Defs to
            // match against.
            InitializeDef();
            // The explicit start value matters because default(Usage) is NOTUSED; text with no
            // recognised keyword therefore yields OPTIONAL.
            Usage = Usage.OPTIONAL;

            // string.Replace removes every "Usage", case-sensitively: "Usage[Required]" becomes
            // "[Required]".
            TextReader reader = new StringReader(text.Replace("Usage", ""));
            Lexer lex = new Lexer(reader, this.Defs);

            // Each keyword token overwrites Usage, so the last one wins: "Usage[Required NotUsed]"
            // ends as NOTUSED.
            while (lex.Next())
            {
                switch (lex.Token.ToString())
                {
                    case "REQUIRED":
                        Usage = Usage.REQUIRED;
                        break;

                    case "NOTUSED":
                        Usage = Usage.NOTUSED;
                        break;

                    case "OPTIONAL":
                        Usage = Usage.OPTIONAL;
                        break;

                    case "RECOMMENDED":
                        Usage = Usage.RECOMMENDED;
                        break;

                    case "NOTRECOMMENDED":
                        Usage = Usage.NOTRECOMMENDED;
                        break;

                    case "DEFAULT":
                        Usage = Usage.USE_DEFAULT;
                        break;

                    case "LEFTBRACKET":
                        break;

                    case "SPACE":
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Settable after construction; ToRuleString reads the current value.
        /// </summary>
        public Usage Usage { get; set; }


        /// <summary>
        /// return a RULE statement for Usage node
        /// </summary>
        /// <returns></returns>
        public override string ToRuleString()
        {
            // DEPENDENT and LOCALCODE fall to the default branch and come back as
            // "Optional".
            switch (Usage)
            {
                // Each keyword written is the exact text of the Tokens pattern that the
                // constructor maps to this value.
                case Usage.REQUIRED:
                    return string.Format("Usage[{0}]", "Required");
                case Usage.NOTUSED:
                    return string.Format("Usage[{0}]", "NotUsed");
                case Usage.RECOMMENDED:
                    return string.Format("Usage[{0}]", "Recommended");
                case Usage.NOTRECOMMENDED:
                    return string.Format("Usage[{0}]", "NotRecommended");
                case Usage.USE_DEFAULT:
                    return string.Format("Usage[{0}]", "Default");
                case Usage.OPTIONAL:
                default:
                    return string.Format("Usage[{0}]", "Optional");
            }
        }

        /// <summary>
        /// Adds the shared static Tokens instances. RIGHTBRACKET tokens reach the switch's default
        /// branch and leave Usage unchanged.
        /// </summary>
        private void InitializeDef()
        {
            Defs.Add(Tokens.LEFTBRACKET);
            Defs.Add(Tokens.RIGHTBRACKET);
            Defs.Add(Tokens.REQUIRED);
            Defs.Add(Tokens.NOTUSED);
            Defs.Add(Tokens.OPTIONAL);
            Defs.Add(Tokens.RECOMMENDED);
            Defs.Add(Tokens.NOTRECOMMENDED);
            Defs.Add(Tokens.DEFAULT);

        }
    }
}
