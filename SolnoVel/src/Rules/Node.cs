/*
 * Base of every rule node. It holds the source text and nesting depth, plus the token definitions
 * and the expected token order that each subclass fills in before lexing its own text.
 */
using System.Collections.Generic;

namespace SolnoVel.Rules {
    public class Node {
        protected List<TokenDefinition> Defs = new List<TokenDefinition>();

        protected List<string> Sequence = new List<string>();

        public Node(string text, int depth) {
            Text = text;
            Depth = depth;
        }

        public string Text { get; set; }
        public string Name { get; set; }
        public int Depth { get; set; }

        public override string ToString() {
            return Text;
        }

        public virtual string ToRuleString() {
            return "";
        }
    }
}
