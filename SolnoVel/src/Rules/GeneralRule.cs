/*
 * Parses a rule of the form SegPos[...] = if ... end into a target segment position and the
 * IfStatement that decides it. Each part is built from its token's text one level deeper, and
 * ToRuleString rebuilds the same text.
 */
using System.IO;

namespace SolnoVel.Rules {
    public class GeneralRule : Node {
        public GeneralRule(string text, int depth)
        : base(text, depth) {
            InitializeDef();


            Sequence.Add("SEGPOS");
            Sequence.Add("EQUAL");
            Sequence.Add("IFSTATEMENT");
            var input = text;

            var idx = 0;
            var myReader = new StringReader(input);
            var lex = new Lexer(myReader, Defs);
            while (lex.Next()) {
                switch (lex.Token.ToString()) {
                    case "SEGPOS":
                        // A second SEGPOS token would replace the first; idx only counts the
                        // tokens consumed.
                        DepSegmentPositionNode = new SegmentPositionNode(lex.TokenContents, Depth + 1);
                        idx++;
                        break;
                    case "EQUAL":
                        idx++;
                        break;
                    case "IFSTATEMENT":
                        IfStatement = new IfStatement(lex.TokenContents.ToString(), Depth + 1);
                        idx++;
                        break;
                    case "SPACE":
                        break;
                }
            }
        }

        public SegmentPositionNode DepSegmentPositionNode { get; set; }
        public IfStatement IfStatement { get; set; }

        private void InitializeDef() {
            Defs.Add(Tokens.SEGPOS);
            Defs.Add(Tokens.EQUAL);
            Defs.Add(Tokens.IFSTATEMENT);
            Defs.Add(Tokens.SPACE);
        }

        public override string ToRuleString() {
            // Both parts must have been parsed, otherwise this dereferences null.
            return $"{DepSegmentPositionNode.ToRuleString()} = {IfStatement.ToRuleString()}";
        }
    }
}
