/*
 * Parses an if/then/else rule into a Condition, a branch node for each outcome and any else-if
 * clauses, then evaluates it against found segments or found elements. While parsing, a position
 * counter tracks where the lexer is in the IF, CONDITION, THEN, branch, ELSE, branch, END layout.
 * That position decides whether a branch token fills True or False. Evaluate tries the main
 * condition first, then each else-if in order, and leaves the branch that applies in DerivedTrue;
 * ToRuleString rebuilds the text.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SolnoVel.Rules {
    public class IfStatement : Node {
        /// <summary>
        /// Else-if clauses are kept in source order, which is also the order Evaluate tries them.
        /// </summary>
        private List<ElseIfStatement> elseifs = new List<ElseIfStatement>();

        public IfStatement(string text, int depth)
            : base(text, depth) {
            InitializeDef();


            Sequence.Add("IF");
            Sequence.Add("CONDITION");
            Sequence.Add("THEN");
            Sequence.Add("USAGE");
            Sequence.Add("ELSE");
            Sequence.Add("USAGE");
            Sequence.Add("END");
            var input = text;

            // idx is the slot in Sequence just reached. IF, CONDITION, THEN, ELSE and each branch
            // token advance it; ELSEIFSTATEMENT and END do not. Trace for "if C then USAGE else
            // ERROR end": IF→1, CONDITION→2, THEN→3, USAGE at 3 becomes True→4, ELSE→5, ERROR at 5
            // becomes False→6.
            var idx = 0;
            var myReader = new StringReader(input);
            var lex = new Lexer(myReader, Defs);
            while (lex.Next()) {
                switch (lex.Token.ToString()) {
                    case "IF":
                        idx++;
                        break;
                    case "CONDITION":
                        Condition = new Condition(lex.TokenContents, Depth);
                        idx++;
                        break;
                    case "THEN":
                        idx++;
                        break;
                    case "ELSE":
                        idx++;
                        break;
                    case "ELSEIFSTATEMENT":
                        // Else-if clauses leave idx alone, so an ELSE after them still lands on 5
                        // and its branch fills False.
                        elseifs.Add(new ElseIfStatement(lex.TokenContents.ToString(), Depth + 1));
                        break;
                    case "USAGE":
                        // Only slots 3 and 5 hold branches. A branch token at any other position
                        // creates no node but still advances idx.
                        if (idx == 3) {
                            True = new UsageNode(lex.TokenContents, Depth + 1);
                            True.Name = "USAGE";
                        }
                        else if (idx == 5) {
                            False = new UsageNode(lex.TokenContents, Depth + 1);
                            False.Name = "USAGE";
                        }
                        idx++;
                        break;
                    case "LOCALCODE":
                        if (idx == 3) {
                            True = new LocalCode(lex.TokenContents, Depth + 1);
                            True.Name = "LOCALCODE";
                        }
                        else if (idx == 5) {
                            False = new LocalCode(lex.TokenContents, Depth + 1);
                            False.Name = "LOCALCODE";
                        }
                        idx++;
                        break;
                    case "ERROR":
                        if (idx == 3) {
                            True = new ErrorNode(lex.TokenContents, Depth + 1);
                            True.Name = "ERROR";
                        }
                        else if (idx == 5) {
                            False = new ErrorNode(lex.TokenContents, Depth + 1);
                            False.Name = "ERROR";
                        }

                        idx++;
                        break;
                    case "ELEMENTLIST":
                        if (idx == 3) {
                            True = new ElementListNode(lex.TokenContents, Depth + 1);
                            True.Name = "ELEMENTLIST";
                        }
                        else if (idx == 5) {
                            False = new ElementListNode(lex.TokenContents, Depth + 1);
                            False.Name = "ELEMENTLIST";
                        }

                        idx++;
                        break;
                }
            }
        }

        public Condition Condition { get; set; }
        /// <summary>
        /// True is the then-branch. False is the else-branch and stays null when there is no ELSE
        /// part.
        /// </summary>
        internal Node True { get; set; }
        public Node False { get; set; }
        public List<ElseIfStatement> ElseIfs => elseifs;
        /// <summary>
        /// Each Evaluate call sets this to the branch that applies on a true result: True for the
        /// main condition, or the True of the first else-if that matched.
        /// </summary>
        public Node DerivedTrue { get; set; }

        public bool Evaluate(EDIValidator validator,
            FoundSegmentCollection foundSegments,
            SegmentPositionNode sp = null) {
            // Reset first so that an earlier call's choice never carries over. If nothing matches,
            // it is left at True while the method returns false.
            DerivedTrue = True;

            var val = Condition.Evaluate(validator, foundSegments, sp);
            if (!val) {
                // Else-ifs are consulted only when the main condition fails. The first one that
                // evaluates true stops the search, and later clauses are not evaluated.
                for (var n = 0; n < elseifs.Count; n++) {
                    if (elseifs[n].Evaluate(validator, foundSegments, sp)) {
                        val = true;
                        DerivedTrue = elseifs[n].True;
                        break;
                    }
                }
            }

            return val;
        }

        /// <summary>
        /// Element-level counterpart of the method above. It evaluates against a map of found
        /// elements keyed by int instead of found segments, and selects the branch the same way.
        /// </summary>
        public bool Evaluate(EDIValidator validator, Dictionary<int, string> foundElements) {
            DerivedTrue = True;

            var val = Condition.Evaluate(validator, foundElements);
            if (!val) {
                for (var n = 0; n < elseifs.Count; n++) {
                    if (elseifs[n].Evaluate(validator, foundElements)) {
                        val = true;
                        DerivedTrue = elseifs[n].True;
                        break;
                    }
                }
            }

            return val;
        }

        private String ElseIfRuleString() {
            var str = "";
            for (var n = 0; n < elseifs.Count; n++) {
                // Each clause is prefixed with a space, so the result is either empty or starts
                // with a space and fits straight after "end".
                str = str + " " + elseifs[n].ToRuleString();
            }

            return str;
        }

        public override String ToRuleString() {
            // With else-ifs, the then-branch is closed by its own end before the clauses, as in if
            // C then X end <clauses> else Y end. Without them, a single end closes the whole
            // statement. Condition and True must be set.
            if (elseifs.Count > 0) {
                if (False != null) {
                    return
                        $"if {Condition.ToRuleString()} then {True.ToRuleString()} end{ElseIfRuleString()} else {False.ToRuleString()} end";
                }

                return $"if {Condition.ToRuleString()} then {True.ToRuleString()} end{ElseIfRuleString()}";
            }

            if (False != null) {
                return $"if {Condition.ToRuleString()} then {True.ToRuleString()} else {False.ToRuleString()} end";
            }

            return $"if {Condition.ToRuleString()} then {True.ToRuleString()} end";
        }

        private void InitializeDef() {
            Defs.Add(Tokens.IF);
            Defs.Add(Tokens.FLOAT);
            Defs.Add(Tokens.USAGE);
            Defs.Add(Tokens.LOCALCODE);
            Defs.Add(Tokens.ERROR);
            Defs.Add(Tokens.ELEMENTLIST);
            Defs.Add(Tokens.CONDITION);
            Defs.Add(Tokens.ELSEIFSTATEMENT);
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
