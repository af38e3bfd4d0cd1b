/*
 * Parses one textual semantic rule into a SemanticRule. ExtractSemanticRule splits the text in
 * stages: '=' separates dependent from base, '!' separates the condition from the outcome, and
 * apostrophes split the condition itself. It passes the position pieces to GetElementPosition and
 * the operator and usage codes to small switch helpers. Code-list references in local-code rules
 * are resolved against the dictionary passed in. The helpers keep no state, so calls may come in
 * any order.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel
{
    public static class SemanticsProcessor
    {

        /// <summary>
        /// Expects dependent=base'OP'values!USAGE!usage[!else] or
        /// dependent=base'OP'values!LOCALCODE!accepted!default; if a piece is missing, the array
        /// indexing throws. E.g. "3:2=1:4'EQ'A,B!USAGE!2!0" gives dependent segment 3 element 2,
        /// base segment 1 element 4, operator EQ, conditional values A and B, usage REQUIRED and
        /// else-usage OPTIONAL.
        /// </summary>
        public static SemanticRule ExtractSemanticRule(string ruleString, Dictionary<string, CodeList> codeLists)
        {

            SemanticRule rule = new SemanticRule();

            string[] dependentSegmentParts = ruleString.Split(new char[] { '=' });

            //update dependentSegmentPosition
            rule.DependentSegmentPosition = GetElementPosition(dependentSegmentParts[0]);

            //operator and base segment
            string[] baseSegmentOperatorParts = dependentSegmentParts[1].Split(new char[] { '!' });

            string[] baseSegmentParts = baseSegmentOperatorParts[0].Split(new char[] { '\'' });

            //update baseSegmentPosition
            rule.BaseSegmentPosition = GetElementPosition(baseSegmentParts[0]);

            //set operator
            SetConditionalOperator(rule, baseSegmentParts[1]);

            // EXISTS and NEXIST take no values, so the third apostrophe piece is not read and may
            // be absent, as in "1:4'EXISTS".
            if (rule.RuleOperator != RuleOperator.EXISTS && rule.RuleOperator != RuleOperator.NEXIST)
            {
                //conditional values
                string[] cvals = baseSegmentParts[2].Split(new char[] { ',' });
                foreach (string val in cvals)
                {
                    // Blank entries are skipped, but kept entries are stored untrimmed, so "A, B"
                    // stores "A" and " B".
                    if (val.Trim() != "")
                    {
                        rule.ConditionalValues.Add(val);
                    }
                }
            }


            // An outcome keyword other than USAGE or LOCALCODE leaves the rule with REQUIRED usage
            // and empty accepted and default sets.
            if (baseSegmentOperatorParts[1] == "USAGE")
            {
                SetRuleUsage(rule, baseSegmentOperatorParts[2]);

                // The else-usage is optional; with only three pieces ElseUsage keeps its default
                // value.
                if (baseSegmentOperatorParts.Length == 4)
                {
                    SetRuleElseUsage(rule, baseSegmentOperatorParts[3]);
                }
            }
            else if (baseSegmentOperatorParts[1] == "LOCALCODE")
            {
                rule.Usage = Usage.LOCALCODE;

                //accepted vals
                if (baseSegmentOperatorParts[2][0] == '[')
                {
                    // A bracketed piece names a code list; its first and last characters are
                    // dropped, so "[CL1]" looks up "CL1". This relies on the piece ending with
                    // ']'.
                    string codeliststring = baseSegmentOperatorParts[2].Substring(1, baseSegmentOperatorParts[2].Length - 2);
                    // An unknown code-list name raises no error; AcceptedValues simply stays
                    // empty.
                    if (codeLists.ContainsKey(codeliststring))
                    {
                        CodeList acceptedCodeList = codeLists[codeliststring];

                        foreach (Code c in acceptedCodeList.Codes.Values)
                        {
                            rule.AcceptedValues.Add(c.Value);
                        }
                    }
                }
                else
                {
                    // Unlike conditional values, literal accepted and default values are added
                    // exactly as split, with no blank filtering or trimming.
                    string[] avals = baseSegmentOperatorParts[2].Split(new char[] { ',' });
                    foreach (string val in avals)
                        rule.AcceptedValues.Add(val);
                }


                //default vals
                if (baseSegmentOperatorParts[3][0] == '[')
                {
                    string codeliststring = baseSegmentOperatorParts[3].Substring(1, baseSegmentOperatorParts[3].Length - 2);
                    if (codeLists.ContainsKey(codeliststring))
                    {
                        CodeList defaultCodeList = codeLists[codeliststring];

                        foreach (Code c in defaultCodeList.Codes.Values)
                        {
                            rule.DefaultValues.Add(c.Value);
                        }
                    }
                }
                else
                {
                    string[] avals = baseSegmentOperatorParts[3].Split(new char[] { ',' });
                    foreach (string val in avals)
                        rule.DefaultValues.Add(val);
                }
            }


            return rule;
        }


        /// <summary>
        /// Maps the codes "0" to "4" onto usages; any other code leaves ElseUsage unchanged.
        /// </summary>
        private static void SetRuleElseUsage(SemanticRule rule, string elseUsageString)
        {
            switch (elseUsageString)
            {
                case "0":
                    rule.ElseUsage = Usage.OPTIONAL;
                    break;
                case "1":
                    rule.ElseUsage = Usage.NOTUSED;
                    break;
                case "2":
                    rule.ElseUsage = Usage.REQUIRED;
                    break;
                case "3":
                    rule.ElseUsage = Usage.RECOMMENDED;
                    break;
                case "4":
                    rule.ElseUsage = Usage.NOTRECOMMENDED;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Uses the same code table as SetRuleElseUsage; an unknown code keeps the REQUIRED default
        /// from SemanticRule.
        /// </summary>
        private static void SetRuleUsage(SemanticRule rule, string usageString)
        {
            switch (usageString)
            {
                case "0":
                    rule.Usage = Usage.OPTIONAL;
                    break;
                case "1":
                    rule.Usage = Usage.NOTUSED;
                    break;
                case "2":
                    rule.Usage = Usage.REQUIRED;
                    break;
                case "3":
                    rule.Usage = Usage.RECOMMENDED;
                    break;
                case "4":
                    rule.Usage = Usage.NOTRECOMMENDED;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Matches exact, case-sensitive keywords; an unrecognised operator leaves RuleOperator at
        /// its default value.
        /// </summary>
        private static void SetConditionalOperator(SemanticRule rule, string condOperator)
        {
            switch (condOperator)
            {
                case "EQ":
                    rule.RuleOperator = RuleOperator.EQ;
                    break;
                case "NE":
                    rule.RuleOperator = RuleOperator.NE;
                    break;
                case "GT":
                    rule.RuleOperator = RuleOperator.GT;
                    break;
                case "GE":
                    rule.RuleOperator = RuleOperator.GE;
                    break;
                case "LT":
                    rule.RuleOperator = RuleOperator.LT;
                    break;
                case "LE":
                    rule.RuleOperator = RuleOperator.LE;
                    break;
                case "EXISTS":
                    rule.RuleOperator = RuleOperator.EXISTS;
                    break;
                case "NEXIST":
                    rule.RuleOperator = RuleOperator.NEXIST;
                    break;
            }
        }



        /// <summary>
        /// Reads colon-separated integers. "5" sets only the segment, "5:3" adds the element, and
        /// "5:3:2" adds the composite position. With four or more pieces only the segment and
        /// element are set. A non-numeric or empty piece makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        private static ElementPosition GetElementPosition(string elementPostionString)
        {

            //position is sgmentPositionInMap->ElementPositionInSegment->SubElementPositionInComposite
            ElementPosition ele = new ElementPosition();
            string[] parts = elementPostionString.Split(new char[] { ':' });

            if (parts.Length == 1)
            {
                ele.SegmentOridinalPosition = Convert.ToInt32(parts[0]);
            }
            else if (parts.Length > 1)
            {
                ele.SegmentOridinalPosition = Convert.ToInt32(parts[0]);
                ele.ElementOrdinalPosition = Convert.ToInt32(parts[1]);

                if (parts.Length == 3)
                {
                    ele.CompositeElementPosition = Convert.ToInt32(parts[2]);
                }
            }

            return ele;
        }


    }
}
