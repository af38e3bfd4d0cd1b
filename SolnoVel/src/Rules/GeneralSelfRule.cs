/*
 * Parses a rule whose left side is a bare symbol rather than a segment position, in the form
 * Symbol = if ... end. The symbol text is kept as read and the IfStatement is built from its
 * token; ToRuleString reproduces the rule.
 */
using System.IO;

namespace SolnoVel.Rules {
    public class GeneralSelfRule : Node {
        public GeneralSelfRule(string text, int depth)
        : base(text, depth) {
            InitializeDef();


            Sequence.Add("SYMBOL");
            Sequence.Add("EQUAL");
            Sequence.Add("IFSTATEMENT");
            var input = text;

            var idx = 0;
            var myReader = new StringReader(input);
            var lex = new Lexer(myReader, Defs);
            while (lex.Next()) {
                switch (lex.Token.ToString()) {
                    case "SYMBOL":
                        Symbol = lex.TokenContents;
                        // idx walks Sequence in the order SYMBOL, EQUAL, IFSTATEMENT, and each
                        // check compares the token with its expected slot. Sequence has three
                        // entries, so a fourth counted token makes Sequence[idx] throw
                        // ArgumentOutOfRangeException.
                        if (Sequence[idx] != "SYMBOL") {

                        }

                        idx++;
                        break;
                    case "EQUAL":
                        if (Sequence[idx] != "EQUAL") {

                        }

                        idx++;
                        break;
                    case "IFSTATEMENT":
                        if (Sequence[idx] != "IFSTATEMENT") {

                        }

                        IfStatement = new IfStatement(lex.TokenContents.ToString(), Depth + 1);
                        idx++;
                        break;
                    case "SPACE":
                        break;
                }
            }
        }

        public string Symbol { get; set; }
        public IfStatement IfStatement { get; set; }

        private void InitializeDef() {
            Defs.Add(Tokens.IFSTATEMENT);
            Defs.Add(Tokens.SYMBOL);
            Defs.Add(Tokens.EQUAL);
            Defs.Add(Tokens.SPACE);
        }

        public override string ToRuleString() {
            // Throws if no IFSTATEMENT token was read, since IfStatement is then null.
            return $"{Symbol} = {IfStatement.ToRuleString()}";
        }
    }
}
