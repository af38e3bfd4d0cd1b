/*
 * Collects the integers of a comma-separated bracketed list in source order; [1, 2, 3] gives 1, 2,
 * 3. Brackets, spaces and commas only separate values, and ElementListNode takes the finished list
 * as its Values.
 */
using System.Collections.Generic;
using System.IO;

namespace SolnoVel.Rules {
    public class IntegerList : Node {
        public List<int> Values = new List<int>();

        public IntegerList(string text, int depth)
        : base(text, depth) {
            InitializeDef();


            var myReader = new StringReader(text);
            var lex = new Lexer(myReader, Defs);
            while (lex.Next()) {
                var token = lex.Token.ToString();

                switch (token) {
                    case "LEFTBRACKET":
                        break;
                    case "RIGHTBRACKET":
                        break;
                    case "INT":
                        // Numbers outside int range fail TryParse and are skipped without error.
                        // Duplicates are kept, so [4,4] yields two entries.
                        if (int.TryParse(lex.TokenContents.ToString(), out var val)) {
                            Values.Add(val);
                        }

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
            Defs.Add(Tokens.RIGHTBRACKET);
            Defs.Add(Tokens.SPACE);
            Defs.Add(Tokens.INT);
            Defs.Add(Tokens.COMMA);
        }
    }
}
