/*
 * Parses an ElemList rule fragment into integers. The keyword is stripped, the rest is lexed with
 * only the INTEGERLIST and SPACE definitions, and each INTEGERLIST token is handed to IntegerList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SolnoVel.Rules {
    public class ElementListNode : Node {
        public List<int> Values = new List<int>();

        public ElementListNode(string text, int depth)
        : base(text, depth) {
            InitializeDef();

            // Replace removes every occurrence of the keyword before lexing, not just a leading
            // one.
            var myReader = new StringReader(text.Replace("ElemList", ""));
            var lex = new Lexer(myReader, Defs);
            while (lex.Next()) {
                var token = lex.Token.ToString();

                switch (token) {
                    case "INTEGERLIST":
                        var il = new IntegerList(lex.TokenContents, Depth + 1);
                        // A later INTEGERLIST token replaces the list rather than appending to it.
                        Values = il.Values;
                        break;
                    case "SPACE":
                        break;
                }
            }
        }

        public override string ToRuleString() {
            return $"ElemList[{String.Join(",", Values)}]";
        }

        private void InitializeDef() {
            Defs.Add(Tokens.INTEGERLIST);
            Defs.Add(Tokens.SPACE);
        }
    }
}
