using System;
using System.Collections.Generic;
using System.IO;

namespace SolnoVel.Rules {
    /// <summary>
    /// Splits a rule's text into tokens. At each position the definitions are tried in list
    /// order and the first one that matches a non-empty run wins, so a node must list a longer
    /// token before a shorter one that shares its start. Text no definition matches throws.
    /// </summary>
    public sealed class Lexer {
        private readonly IEnumerable<TokenDefinition> tokenDefinitions;
        private string text;

        public Lexer(TextReader reader, IEnumerable<TokenDefinition> tokenDefinitions) {
            this.text = reader.ReadToEnd();
            this.tokenDefinitions = tokenDefinitions;
        }

        public object Token { get; private set; }

        public string TokenContents { get; private set; }

        /// <summary>
        /// Moves to the next token; false once the text is used up.
        /// </summary>
        public bool Next() {
            if (text.Length == 0) {
                return false;
            }

            foreach (var def in tokenDefinitions) {
                var length = def.Matcher.Match(text);
                if (length > 0) {
                    Token = def.Token;
                    TokenContents = text.Substring(0, length);
                    text = text.Substring(length);
                    return true;
                }
            }

            throw new Exception("Unable to match token at '" + text + "'");
        }
    }
}
