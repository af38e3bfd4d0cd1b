/*
 * Collects the values of a comma-separated bracketed list as strings, in source order. Quoted
 * strings lose their quotes, while integers and floats keep their literal text, so a mixed list
 * still yields uniform string values. LocalCode uses it to fill its set.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SolnoVel.Rules {
    public class StringList : Node {
        public List<String> Values = new List<String>();

        public StringList(string text, int depth)
        : base(text, depth) {
            InitializeDef();

            var myReader = new StringReader(text);
            var lex = new Lexer(myReader, Defs);
            while (lex.Next()) {
                switch (lex.Token.ToString()) {
                    case "STRING":
                        // Trim removes every leading and trailing double quote, so "X" is stored
                        // as X. INT and FLOAT values are stored exactly as the lexer returned
                        // them, without parsing.
                        Values.Add(lex.TokenContents.Trim('"'));
                        break;
                    case "INT":
                        Values.Add(lex.TokenContents);
                        break;
                    case "FLOAT":
                        Values.Add(lex.TokenContents);
                        break;
                    case "LEFTBRACKET":
                        break;
                    case "RIGHTBRACKET":
                        break;
                    case "SPACE":
                        break;
                    case "COMMA":
                        break;
                }
            }
        }

        private void InitializeDef() {
            Defs.Add(Tokens.LEFTBRACKET);
            Defs.Add(Tokens.SPACE);
            Defs.Add(Tokens.FLOAT);
            Defs.Add(Tokens.INT);
            Defs.Add(Tokens.STRING);
            Defs.Add(Tokens.COMMA);
            Defs.Add(Tokens.RIGHTBRACKET);
        }
    }
}
