/*
 * Parses a CodeCondition token's text into a node that holds its quoted identifier, and prints it
 * back in bracketed form. The constructor registers the bracket and string token definitions,
 * removes the keyword, and lexes what is left.
 */
using System;

namespace SolnoVel.Rules
{
    //when the parser detects the token Codecondition[Id] then it would parse it into an instance 
    //of this class
    public class CodeCondition : Node
    {
        #region Public Members
        public string Id { get; set; }
        #endregion

        #region Constructor
        public CodeCondition(string text, int depth) : base(text, depth)
        {
            InitializeDef();
            // Scanner
            Lexer L = new Lexer(new System.IO.StringReader(text.Replace("CodeCondition", "")), Defs);
            while (L.Next())
            {
                var tokenName = L.Token.ToString();
                switch (tokenName)
                {
                    case "LEFTBRACKET":
                    case "RIGHTBRACKET":
                    case "SPACE":
                        break; // Do nothing
                    case "STRING":
                        // Only the surrounding double quotes are trimmed. If several STRING tokens
                        // appear, the last one sets Id.
                        this.Id = L.TokenContents.Trim(new char[] { '\"' });
                        break;
                }
            }
        }
        #endregion

        #region Public Methods
        public override string ToRuleString()
        {
            return string.Format("CodeCondition[\"{0}\"]", this.Id);
        }
        #endregion

        #region Private Methods
        private void InitializeDef()
        {
            Defs.Add(Tokens.LEFTBRACKET);
            Defs.Add(Tokens.STRING);
            Defs.Add(Tokens.RIGHTBRACKET);
        }
        #endregion
    }
}
