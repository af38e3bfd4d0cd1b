/*
 * Parses a LocalCode fragment into a set of code strings. With the keyword removed, the STRINGLIST
 * token goes to StringList and its values are copied into a HashSet; ToRuleString writes them back
 * quoted inside LocalCode[...].
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SolnoVel.Rules {
    public class LocalCode : Node {
        public HashSet<String> Values = new HashSet<String>();

        public LocalCode(string text, int depth)
        : base(text, depth) {
            InitializeDef();

            var myReader = new StringReader(text.Replace("LocalCode", ""));
            var lex = new Lexer(myReader, Defs);
            while (lex.Next()) {
                var token = lex.Token.ToString();

                switch (token) {
                    case "STRINGLIST":
                        var sl = new StringList(lex.TokenContents, Depth + 1);
                        // The set drops duplicates, so ["A","A","B"] keeps A and B. A later
                        // STRINGLIST replaces the earlier set.
                        Values = new HashSet<String>(sl.Values);
                        break;
                    case "SPACE":
                        break;
                }
            }
        }

        public override String ToRuleString() {
            // Output order follows HashSet enumeration, which need not match the source order.
            var lst = Values.ToList();
            for (var n = 0; n < lst.Count; n++) {
                lst[n] = "\"" + lst[n] + "\"";
            }

            return $"LocalCode[{String.Join(",", lst)}]";
        }

        private void InitializeDef() {
            Defs.Add(Tokens.STRINGLIST);
            Defs.Add(Tokens.SPACE);
        }
    }
}
