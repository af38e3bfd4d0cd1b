/*
 * Reads one integer out of a bracketed index such as [3]. Brackets and spaces are skipped, and the
 * INT token is parsed into Index.
 */
using System;
using System.IO;

namespace SolnoVel.Rules {
    public class Indexer : Node {
        public int Index;

        public Indexer(string text, int depth)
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
                        // If TryParse fails, for example on a number too large for int, Index is
                        // left unchanged. With several INT tokens the last parsed one wins, and
                        // with none Index stays 0.
                        if (int.TryParse(lex.TokenContents.ToString(), out var val)) {
                            Index = val;
                        }

                        break;
                    case "SPACE":
                        break;
                }
            }
        }

        private void InitializeDef() {
            Defs.Add(Tokens.LEFTBRACKET);
            Defs.Add(Tokens.RIGHTBRACKET);
            Defs.Add(Tokens.SPACE);
            Defs.Add(Tokens.INT);
        }
    }
}
