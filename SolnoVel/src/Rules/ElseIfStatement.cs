/*
 * Parses one elseif clause into a condition, a node for the branch taken when it holds and,
 * optionally, a node for when it does not. The constructor lexes the whole text and uses a running
 * position counter to decide whether each action token fills the true branch or the false branch.
 * Both Evaluate overloads hand off entirely to the condition, and ToRuleString rebuilds the clause
 * from its parts.
 */
using System.Collections.Generic;

namespace SolnoVel.Rules
{
    //parse out an elseif statement from the rules definition text
    public class ElseIfStatement : Node
    {
        public Condition Condition { get; set; }
        public Node True { get; set; }
        public Node False { get; set; }
        public ElseIfStatement(string text, int depth) : base(text, depth)
        {
            InitializeDef();
            // Records the expected token order. The lexing loop below keeps its own counter rather
            // than reading this list.
            Sequence.Add("ELSEIF");
            Sequence.Add("CONDITION");
            Sequence.Add("THEN");
            Sequence.Add("USAGE");
            Sequence.Add("ELSE");
            Sequence.Add("USAGE");
            Sequence.Add("END");
            var str = text;
            // Counts the clause parts seen so far. For "elseif C then usage else usage end",
            // elseif sets it to 1, the condition to 2 and then to 3. The first usage therefore
            // lands in True and moves it to 4, else sets 5, and the second usage lands in False.
            int j = 0;
            Lexer L = new Lexer(new System.IO.StringReader(str), Defs);
            while (L.Next())
            {
                var tokenName = L.Token.ToString();
                switch (tokenName)
                {
                    case "ELSEIF":
                        j++;
                        break;
                    case "CONDITION":
                        // The condition is parsed at this node's own depth, while the branch nodes
                        // sit one level deeper.
                        this.Condition = new Condition(L.TokenContents, this.Depth);
                        j++;
                        break;
                    case "THEN":
                        j++;
                        break;
                    case "ELSE":
                        j++;
                        break;
                    case "USAGE":
                        // A branch is filled only when the counter is exactly 3 or 5. An action
                        // token at any other position is skipped, but the counter still advances.
                        if (j == 3)
                        {
                            True = new UsageNode(L.TokenContents, this.Depth + 1);
                            True.Name = "USAGE";
                        }
                        else if (j == 5)
                        {
                            False = new UsageNode(L.TokenContents, this.Depth + 1);
                            False.Name = "USAGE";
                        }
                        j++;
                        break;
                    case "LOCALCODE":
                        if (j == 3)
                        {
                            True = new LocalCode(L.TokenContents, this.Depth + 1);
                            True.Name = "LOCALCODE";
                        }
                        else if (j == 5)
                        {
                            False = new LocalCode(L.TokenContents, this.Depth + 1);
                            False.Name = "LOCALCODE";
                        }
                        j++;
                        break;
                    case "ERROR":
                        if (j == 3)
                        {
                            // An error node is only ever taken as the true branch. An ERROR token
                            // after else leaves False unset.
                            True = new ErrorNode(L.TokenContents, this.Depth + 1);
                            True.Name = "ERROR";
                        }
                        j++;
                        break;
                    case "ELEMENTLIST":
                        if (j == 3)
                        {
                            True = new ElementListNode(L.TokenContents, this.Depth + 1);
                            True.Name = "ELEMENTLIST";
                        }
                        else if (j == 5)
                        {
                            False = new ElementListNode(L.TokenContents, this.Depth + 1);
                            False.Name = "ELEMENTLIST";
                        }
                        j++;
                        break;
                }
            }
        }

        /// <summary>
        /// With sp left null, a code condition in this segment-based form evaluates to false,
        /// because the ordinal check needs sp.
        /// </summary>
        public bool Evaluate(EDIValidator validator, FoundSegmentCollection foundSegments, SegmentPositionNode sp = null)
        {
            return this.Condition.Evaluate(validator, foundSegments, sp);
        }

        /// <summary>
        /// The dictionary is keyed by the element position's Index, which the condition looks up
        /// before comparing values.
        /// </summary>
        public bool Evaluate(EDIValidator validator, Dictionary<int, string> foundElements)
        {
            return this.Condition.Evaluate(validator, foundElements);
        }

        public override string ToRuleString()
        {
            // The else part is printed only when a False branch is present.
            if (this.False != null)
                return string.Format("elseif {0} then {1} else {2} end", this.Condition.ToRuleString(), this.True.ToRuleString(), this.False.ToRuleString());
            return string.Format("elseif {0} then {1} end", this.Condition.ToRuleString(), this.True.ToRuleString());
        }

        private void InitializeDef()
        {
            Defs.Add(Tokens.ELSEIF);
            Defs.Add(Tokens.FLOAT);
            Defs.Add(Tokens.USAGE);
            Defs.Add(Tokens.LOCALCODE);
            Defs.Add(Tokens.ERROR);
            Defs.Add(Tokens.ELEMENTLIST);
            Defs.Add(Tokens.CONDITION);
            Defs.Add(Tokens.ELSE);
            Defs.Add(Tokens.INT);
            Defs.Add(Tokens.THEN);
            Defs.Add(Tokens.END);
            Defs.Add(Tokens.DOT);
            Defs.Add(Tokens.LEFT);
            Defs.Add(Tokens.RIGHT);
            Defs.Add(Tokens.SPACE);
            Defs.Add(Tokens.SYMBOL);
        }
    }
}
