/*
 * Turns rule-file lines into Segment objects. ExtractSegment reads the name, then the bracketed
 * element items after '=', then an optional '+' constraint group, then masks separated by commas.
 * Composite definitions go through the same parser with no composite dictionary, so a composite
 * cannot hold another composite. A self-rule line is split on tildes and appended to a segment or
 * composite already in its dictionary, so definitions must be parsed before their self rules.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel
{
    /// <summary>
    /// Parses the SEGMENT DEFINITIONS, COMPOSITE ELEMENT DEFINITIONS and self rule lines of a
    /// rules file, the lines EDIRulesCreator.CreateFile writes. Every element number must already
    /// be in elements, and every composite in composites, or the line throws.
    /// </summary>
    static internal class SegmentProcessor
    {
        /// <summary>
        /// Expects "NAME=[elem,U][elem,U]…[,mask]…", e.g. "C023=[1331,M][1332,O][1325,O],@@@,@..".
        /// A missing U means optional.
        /// </summary>
        public static Segment ExtractCompositeSegment(string line, SortedDictionary<int, Element> elements)
        {
            // With composites null, any non-numeric item in the brackets throws.
            return ExtractSegment(line, null, elements);
        }

        /// <summary>
        /// Expects "NAME[,loopValidationIndex]=[elem[,U]]…[COMPOSITE[,U]]…[+constraints][,mask]…",
        /// e.g. "NM1=[98,M][1065,M][1035,M][1036][66][67]+P0506,@@@..*2". Each constraint is a
        /// letter (P, C, R, L, E) followed by two-digit element ordinals.
        /// </summary>
        public static Segment ExtractSegment(string line, SortedDictionary<string, Segment> composites, SortedDictionary<int, Element> elements)
        {
            // A line with no '=' gives -1 here, and the Substring below then throws
            // ArgumentOutOfRangeException.
            int equal = line.IndexOf(Characters.EQUAL);
            string[] nameParts = line.Substring(0, equal).Split(Characters.COMMA);
            Segment segment = new Segment(nameParts[0].Trim());
            if (nameParts.Length > 1)
            {
                segment.LoopValidationIndex = Convert.ToInt32(nameParts[1]);
            }

            int pos = equal + 1;
            // The element list ends at the first character after a ']' that is not '['. In
            // "[66][67]+P0506,@@@", parsing stops at '+'.
            while (pos < line.Length && line[pos] == Characters.LEFT_BRACKET)
            {
                // If a ']' is missing, close is -1 and the Substring length goes negative and
                // throws.
                int close = line.IndexOf(Characters.RIGHT_BRACKET, pos);
                string[] item = line.Substring(pos + 1, close - pos - 1).Split(Characters.COMMA);
                // Only the first character of the usage part is read. An empty usage such as
                // "[98,]" throws an IndexOutOfRangeException at item[1][0].
                Usage usage = (item.Length > 1) ? GetUsage(item[1][0]) : Usage.OPTIONAL;
                int elementNumber;
                ElementSchema schema;
                if (Int32.TryParse(item[0], out elementNumber))
                {
                    if (!elements.ContainsKey(elementNumber))
                    {
                        throw new Exception("Element " + item[0] + " not listed in element dictionary");
                    }
                    schema = new ElementSchema(elementNumber, usage);
                }
                else
                {
                    if (composites == null || !composites.ContainsKey(item[0]))
                    {
                        throw new Exception("Composite element " + item[0] + " not listed in composite element definitions");
                    }
                    // Element number 0 marks a composite item. Its parts come from the composite
                    // Segment, not from elements.
                    schema = new ElementSchema(0, usage);
                    schema.Composite = true;
                    schema.CompositeElement = composites[item[0]];
                }
                segment.ElementSchema.Add(schema);
                pos = close + 1;
            }

            // For "+P0506,@@@..*2", rest is ["+P0506", "@@@..*2"]. With no constraints, "…],@@@"
            // gives an empty rest[0]. Text in rest[0] that does not start with '+' is ignored.
            string[] rest = line.Substring(pos).Split(Characters.COMMA);
            if (rest[0].Length > 0 && rest[0][0] == Characters.PLUS)
            {
                ExtractConstraints(rest[0].Substring(1), segment);
            }

            // Masks start at index 1 because rest[0] holds the constraints or is empty.
            for (int i = 1; i < rest.Length; i++)
            {
                segment.Masks.Add(ExtractMask(rest[i]));
            }

            return segment;
        }

        /// <summary>
        /// Reads constraint groups such as "P0809C0102", two digits per element ordinal.
        /// </summary>
        private static void ExtractConstraints(string constraints, Segment segment)
        {
            int i = 0;
            while (i < constraints.Length)
            {
                ElementPairConstraint constraint;
                // Each letter starts a new constraint and adds it to its list on the segment. The
                // digits that follow fill in its ordinals.
                switch (constraints[i])
                {
                    case Characters.PAIR_CHAR:
                        constraint = new ElementPairConstraint();
                        segment.ElementPairConstraints.Add(constraint);
                        break;
                    case Characters.CONDITIONAL_CHAR:
                        ElementConditionalConstraint conditional = new ElementConditionalConstraint();
                        segment.ElementConditionalConstraints.Add(conditional);
                        constraint = conditional;
                        break;
                    case Characters.REQUIREMENT_CHAR:
                        ElementRequiredConstraint required = new ElementRequiredConstraint();
                        segment.ElementRequiredConstraints.Add(required);
                        constraint = required;
                        break;
                    case Characters.LIST_CONDITIONAL_CHAR:
                        ElementListConditionalConstraint list = new ElementListConditionalConstraint();
                        segment.ElementListConditionConstraints.Add(list);
                        constraint = list;
                        break;
                    case Characters.EXCLUSION_CONDITIONAL_CHAR:
                        ElementExclusionConstraint exclusion = new ElementExclusionConstraint();
                        segment.ElementExclusionConstraints.Add(exclusion);
                        constraint = exclusion;
                        break;
                    default:
                        throw new Exception("Unknown constraint '" + constraints[i] + "' in " + segment.Name);
                }

                i++;
                // Requires two characters to be left. Tracing "P0506": after P, i=1 reads 05, i=3
                // reads 06, i=5 ends, giving ordinals 5 and 6. A lone trailing digit leaves the
                // loop, and the outer switch then throws on it as an unknown constraint.
                while (i + 1 < constraints.Length && Char.IsDigit(constraints[i]))
                {
                    // A digit followed by a non-digit, as in "P5", makes Convert.ToInt32 throw
                    // FormatException.
                    constraint.ElementOrdinals.Add(Convert.ToInt32(constraints.Substring(i, 2)));
                    i += 2;
                }
            }
        }

        /// <summary>
        /// One symbol per position ('@' required, '.' optional, '#' not used); a symbol followed by
        /// "*n" carries n, the composite's mask number, in MaskData.
        /// </summary>
        private static Mask ExtractMask(string maskString)
        {
            // Every symbol adds exactly one usage and one data entry, so Usages and MaskData stay
            // the same length and index by position. Tracing "@@@..*2": usages are required ×3 and
            // optional ×2, and data is "", "", "", "", "2".
            Mask mask = new Mask();
            int i = 0;
            while (i < maskString.Length)
            {
                switch (maskString[i])
                {
                    case Characters.ATSIGN: mask.Usages.Add(Usage.REQUIRED); break;
                    case Characters.DOT: mask.Usages.Add(Usage.OPTIONAL); break;
                    case Characters.NUMBER_SIGN: mask.Usages.Add(Usage.NOTUSED); break;
                    default: throw new Exception("Unknown mask symbol '" + maskString[i] + "' in " + maskString);
                }

                i++;
                string data = "";
                if (i < maskString.Length && maskString[i] == Characters.ASTERISK)
                {
                    // A '*' with no digits after it stores an empty string, the same as no '*' at
                    // all.
                    int start = ++i;
                    while (i < maskString.Length && Char.IsDigit(maskString[i]))
                    {
                        i++;
                    }
                    data = maskString.Substring(start, i - start);
                }
                mask.MaskData.Add(data);
            }

            return mask;
        }

        /// <summary>
        /// Any character other than the mandatory and not-used ones counts as optional.
        /// </summary>
        private static Usage GetUsage(char usage)
        {
            switch (usage)
            {
                case Characters.USAGE_MANDATORY: return Usage.REQUIRED;
                case Characters.USAGE_NOTUSED: return Usage.NOTUSED;
                default: return Usage.OPTIONAL;
            }
        }

        /// <summary>
        /// Expects "NAME~elemOrdinal~[OPERATOR]v1,v2~usedOrdinals~notUsedOrdinals", e.g.
        /// "PER~3~[EXISTS]~4~"; the rule is added to the segment's SelfRules.
        /// </summary>
        public static void ExtractSelfRule(string line, SortedDictionary<string, Segment> segments)
        {
            // The segment name must already be a key, or the indexer throws KeyNotFoundException.
            // A line with fewer than five tilde parts throws when parts[4] is read.
            string[] parts = line.Split(Characters.TILDE);
            segments[parts[0]].SelfRules.Add(ExtractSelfRule(parts));
        }

        /// <summary>
        /// Same line form as ExtractSelfRule, for a composite element.
        /// </summary>
        public static void ExtractCompositeSelfRule(string line, SortedDictionary<string, Segment> composites)
        {
            // Composites live in a dictionary of the same type, so the segment method handles them
            // unchanged.
            ExtractSelfRule(line, composites);
        }

        private static SelfRule ExtractSelfRule(string[] parts)
        {
            SelfRule rule = new SelfRule();
            rule.ElementNumber = Convert.ToInt32(parts[1]);
            // The first character of parts[2] is skipped whatever it is. For "[EXISTS]", close is
            // 7 and Substring(1, 6) gives "EXISTS". Enum.Parse is case-sensitive and throws on a
            // name that is not in RuleOperator.
            int close = parts[2].IndexOf(Characters.RIGHT_BRACKET);
            rule.RuleOperator = (RuleOperator)Enum.Parse(typeof(RuleOperator), parts[2].Substring(1, close - 1));
            // Values after ']' are split on commas and empty entries dropped, so "[EXISTS]" adds
            // no values.
            foreach (string value in parts[2].Substring(close + 1).Split(new char[] { Characters.COMMA }, StringSplitOptions.RemoveEmptyEntries))
            {
                rule.ElementValues.Add(value);
            }
            rule.UsedElementCollection = GetOrdinals(parts[3]);
            rule.NotUsedElementCollection = GetOrdinals(parts[4]);
            return rule;
        }

        private static List<int> GetOrdinals(string ordinals)
        {
            List<int> list = new List<int>();
            // Ordinals may be separated by commas or spaces. An empty field, like the last part of
            // "PER~3~[EXISTS]~4~", gives an empty list.
            foreach (string ordinal in ordinals.Split(new char[] { Characters.COMMA, Characters.SPACE_CHAR }, StringSplitOptions.RemoveEmptyEntries))
            {
                list.Add(Convert.ToInt32(ordinal));
            }
            return list;
        }
    }
}
