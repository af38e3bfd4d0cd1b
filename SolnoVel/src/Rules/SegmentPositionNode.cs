/*
 * Parses a SegPos fragment into a list of indices and maps them onto an ElementPosition. The
 * keyword is removed and IndexerList reads the INTEGERINDEXLIST token. Up to the first three
 * values become the segment, element and composite positions, and ToRuleString joins all values
 * with colons.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SolnoVel.Rules {
    public class SegmentPositionNode : Node {
        public List<int> Values = new List<int>();
        public ElementPosition ElementPosition = new ElementPosition();

        public SegmentPositionNode(string text, int depth)
            : base(text, depth) {
            Name = "SEGPOS";
            InitializeDef();

            var myReader = new StringReader(text.Replace("SegPos", ""));
            var lex = new Lexer(myReader, Defs);
            while (lex.Next()) {
                var token = lex.Token.ToString();

                switch (token) {
                    case "INTEGERINDEXLIST":
                        var il = new IndexerList(lex.TokenContents, Depth + 1);
                        Values = il.Values;

                        // One value sets only the segment, and two or more also set the element.
                        // Exactly three add the composite: [2,1,3] gives segment 2, element 1,
                        // composite 3, while four values leave the composite unset. An empty list
                        // leaves ElementPosition untouched.
                        if (Values.Count == 1) {
                            ElementPosition.SegmentOridinalPosition = Convert.ToInt32(Values[0]);
                        }
                        else if (Values.Count > 1) {
                            ElementPosition.SegmentOridinalPosition = Convert.ToInt32(Values[0]);
                            ElementPosition.ElementOrdinalPosition = Convert.ToInt32(Values[1]);

                            if (Values.Count == 3) {
                                ElementPosition.CompositeElementPosition = Convert.ToInt32(Values[2]);
                            }
                        }

                        break;
                    case "SPACE":
                        break;
                }
            }
        }

        public override string ToRuleString() {
            return $"SegPos[{string.Join(":", Values)}]";
        }

        private void InitializeDef() {
            Defs.Add(Tokens.INTEGERINDEXLIST);
            Defs.Add(Tokens.SPACE);
        }
    }
}
