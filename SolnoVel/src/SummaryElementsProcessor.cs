/*
 * Parses summary rule lines of the form target=child,child into a SummaryElementInfo holding a
 * target position, an optional application rule and a list of signed child positions.
 * ExtractSummaryInformation splits the line, hands the left side to GetElementPosition and
 * GetSummaryApplicationRule, and passes each comma-separated child to
 * GetElementPositionWithOperator. That method calls GetElementPosition for both the child and any
 * condition position. Positions are colon-separated ordinals: segment, then element, then
 * composite element. Malformed input shows up as exceptions from array indexing, Convert.ToInt32
 * or Decimal.Parse, not as a returned error.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolnoVel
{
    /// <summary>
    /// Contains all the summary type element information
    /// </summary>
    class SummaryElementInfo
    {
        public ElementPosition SummaryElementPosition { get; set; }
        public SummaryApplicationRule SummaryApplicationRule { get; set; }

        /// <summary>
        /// Starts as an empty list so ExtractSummaryInformation can add children without creating
        /// it first.
        /// </summary>
        private List<SummaryElementPosition> summaryChildrenElements = new List<SummaryElementPosition>();
        public List<SummaryElementPosition> SummaryChildrenElements
        {
            get { return summaryChildrenElements; }
            set { summaryChildrenElements = value; }
        }
    }

    /// <summary>
    /// Extracts the summary instructions to validate
    /// </summary>
    class SummaryElementsProcessor
    {

        /// <summary>
        /// Extract instructions
        /// </summary>
        /// <param name="summaryLine"></param>
        /// <returns></returns>
        public static SummaryElementInfo ExtractSummaryInformation(string summaryLine)
        {
            SummaryElementInfo info = new SummaryElementInfo();
            // Example: "10:2|'GT'0=+20:3,-21:4" gives target segment 10 element 2, rule GT 0, and
            // the children +20:3 and -21:4. Only the first two parts of the '=' split are read,
            // and a line with no '=' throws IndexOutOfRangeException at lineArray[1].
            string[] lineArray = summaryLine.Split('=');

            if (lineArray[0].Contains("|"))
            {
                string[] lhsArray = lineArray[0].Split('|');
                ElementPosition epos = GetElementPosition(lhsArray[0]);
                info.SummaryElementPosition = epos;

                SummaryApplicationRule sar = GetSummaryApplicationRule(lhsArray[1]);
                info.SummaryApplicationRule = sar;
            }
            else
            {
                // With no '|' on the left side, SummaryApplicationRule stays null.
                ElementPosition epos = GetElementPosition(lineArray[0]);
                info.SummaryElementPosition = epos;
            }
        
            string[] elementPostionArray = lineArray[1].Split(',');
            foreach (string elementPositionString in elementPostionArray)
            {
                SummaryElementPosition sep = GetElementPositionWithOperator(elementPositionString);
                info.SummaryChildrenElements.Add(sep);
            }
            return info;
        }


        /// <summary>
        /// Reads items shaped like 'OP'value; for example "'GE'100" split on quotes gives "", "GE"
        /// and "100". An item that does not yield exactly three pieces is skipped, and when several
        /// items qualify the last one sets both fields.
        /// </summary>
        public static SummaryApplicationRule GetSummaryApplicationRule(string applicationRuleString)
        {
            SummaryApplicationRule rule = new SummaryApplicationRule();
            string[] literalCondition = applicationRuleString.Split(',');
            foreach (string item in literalCondition)
            {
                string[] pieces = item.Split('\'');
                if (pieces.Length == 3)
                {
                    switch (pieces[1])
                    {
                        case "EQ":
                            rule.RuleOperator = RuleOperator.EQ;
                            break;
                        case "LE":
                            rule.RuleOperator = RuleOperator.LE;
                            break;
                        case "LT":
                            rule.RuleOperator = RuleOperator.LT;
                            break;
                        case "GT":
                            rule.RuleOperator = RuleOperator.GT;
                            break;
                        case "GE":
                            rule.RuleOperator = RuleOperator.GE;
                            break;
                        case "NE":
                            rule.RuleOperator = RuleOperator.NE;
                            break;
                        // An unknown operator keeps the rule's default RuleOperator, but its value
                        // is still parsed.
                        default:
                            break;
                    }
                    // Throws FormatException when the text is not a number in invariant-culture
                    // format.
                    rule.ConditionalValue = Decimal.Parse(pieces[2], System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            return rule;
        }

        /// <summary>
        /// Returns the element position with proper operator
        /// </summary>
        /// <param name="elementPostionString"></param>
        /// <returns></returns>
        public static SummaryElementPosition GetElementPositionWithOperator(string elementPostionString)
        {
            SummaryElementPosition summaryElementPosition = new SummaryElementPosition();

            // Without a leading sign, Operator keeps its default value.
            if (elementPostionString.StartsWith("+"))
            {
                summaryElementPosition.Operator = SummaryOperator.Addition;
                elementPostionString = elementPostionString.Substring(1);
            }
            else if (elementPostionString.StartsWith("-"))
            {
                summaryElementPosition.Operator = SummaryOperator.Subtraction;
                elementPostionString = elementPostionString.Substring(1);
            }

            // Example: "-20:3|5:1'EQ'Y" strips the sign, keeps "20:3" as the child position and
            // builds a condition on position 5:1 with EQ and the value Y.
            if ( elementPostionString.Contains('|'))
            {
                string[] leftAndRight = elementPostionString.Split('|');
                elementPostionString = leftAndRight.First();
                string[] conditions = leftAndRight[1].Split('\'');
                SummaryRule rule = new SummaryRule();
                
                rule.BaseSegmentPosition = GetElementPosition(conditions[0]);

                // Only EQ and NE are recognised here, and other text keeps the default operator;
                // conditions[1] and conditions[2] throw IndexOutOfRangeException when the
                // condition has no quoted operator.
                switch (conditions[1])
                {
                    case "EQ":
                        rule.RuleOperator = RuleOperator.EQ;
                        break;

                    case "NE":
                        rule.RuleOperator = RuleOperator.NE;
                        break;
                    default:
                        break;
                }

                foreach (string condition in (conditions[2]).Split(','))
                {
                    // Blank entries are dropped, but the values that are kept are not trimmed.
                    if (condition.Trim() != "")
                    {
                        rule.ConditionalValues.Add(condition);
                    }
                }
                summaryElementPosition.SummaryRule = rule;
            }
            ElementPosition ep = GetElementPosition(elementPostionString);
            summaryElementPosition.ElementPosition = ep;
            return summaryElementPosition;
        }
        /// <summary>
        /// "10" sets only the segment ordinal, "10:2" adds the element ordinal and "10:2:1" adds
        /// the composite one; with four or more parts only the first two are read. Split always
        /// yields at least one part, so this either returns a position or Convert.ToInt32 throws.
        /// </summary>
        public static ElementPosition GetElementPosition(string elementPostionString)
        {
            ElementPosition ep = null;
            string[] elementPositionStringArray = elementPostionString.Split(':');
            if (elementPositionStringArray.Length == 1)
            {
				ep = new ElementPosition();
                ep.SegmentOridinalPosition = Convert.ToInt32(elementPositionStringArray[0]);
            }
            else if (elementPositionStringArray.Length > 1)
            {
                ep = new ElementPosition();

                ep.SegmentOridinalPosition = Convert.ToInt32(elementPositionStringArray[0]);
                ep.ElementOrdinalPosition = Convert.ToInt32(elementPositionStringArray[1]);
                if (elementPositionStringArray.Length == 3)
                {
                    ep.CompositeElementPosition = Convert.ToInt32(elementPositionStringArray[2]);
                }
            }
            return ep;
        }
    }
}
