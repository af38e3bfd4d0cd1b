/*
 * Parses an ElemPos fragment. With the keyword removed, the INDEXER token goes to Indexer, and its
 * single integer becomes Index, which ToRuleString writes back inside ElemPos[...].
 */
using System;
using System.IO;

namespace SolnoVel.Rules {
    public class ElementPositionNode : Node {
        public int Index;

        public ElementPositionNode(string text, int depth)
        : base(text, depth) {
            InitializeDef();

            var myReader = new StringReader(text.Replace("ElemPos", ""));
            var lex = new Lexer(myReader, Defs);
            while (lex.Next()) {
                var token = lex.Token.ToString();

                switch (token) {
                    case "INDEXER":
                        var indexer = new Indexer(lex.TokenContents, Depth + 1);
                        // Index stays 0 when no INDEXER token is found; if there are several, the
                        // last one wins.
                        Index = indexer.Index;
                        break;
                    case "SPACE":
                        break;
                }
            }
        }

        public override string ToRuleString() {
            return $"ElemPos[{Index}]";
        }

        private void InitializeDef() {
            Defs.Add(Tokens.INDEXER);
            Defs.Add(Tokens.SPACE);
        }
    }
}
