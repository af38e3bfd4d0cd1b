/*
 * Evaluates one rule condition by comparing an element value with one or more conditional values
 * under a RuleOperator and returning the outcome as a bool. The four CheckCondition overloads
 * share no state, so each call stands alone and they may be called in any order. Numeric operators
 * parse text with NumberStyles.Number and the invariant culture, so "1,000.50" reads as 1000.50
 * while "1E3" or "abc" fail to parse. Overloads that take a set of conditional values require
 * every value in the set to satisfy the comparison. Operators that an overload does not handle
 * give true in the string overloads and false in the decimal overload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace SolnoVel
{
    /// <summary>
    /// Used by Syntax Rule validation of segments and loops from .Map file
    /// </summary>
    internal static class SimpleLogicProcessor
    {
        /// <summary>
        /// Checks a list of strings for implied decimal or integer conditions
        /// </summary>
        /// <param name="elementValue">the element value to check against the string list</param>
        /// <param name="conditionalValues">a hashset of string values used during the check</param>
        /// <param name="op">the operator to use</param>
        public static bool CheckCondition(string elementValue, HashSet<string> conditionalValues, RuleOperator op)
        {
            // Starting at true means any operator with no case below, such as EQC or CONTAINS,
            // passes this overload.
            bool ret = true;
            switch (op)
            {
                // EQ is a membership test using the set's own comparer, so an empty set makes EQ
                // false and NE true.
                case RuleOperator.EQ: ret = conditionalValues.Contains(elementValue); break;
                case RuleOperator.NE: if (conditionalValues.Contains(elementValue)) ret = false; break;
                // GT is an "all" test: the element must be greater than every conditional value,
                // e.g. "5.5" against {"3","5"} passes, but against {"3","6"} it fails at "6".
                case RuleOperator.GT:
                    decimal elementDecVal;
                    // A non-numeric element fails every numeric operator before the set is looked
                    // at; a numeric element against an empty set passes because the loop never
                    // runs.
                    if (decimal.TryParse(elementValue, NumberStyles.Number, CultureInfo.InvariantCulture, out elementDecVal))
                    {
                        foreach (string cVal in conditionalValues)
                        {
                            decimal cDecVal;
                            if (decimal.TryParse(cVal, NumberStyles.Number, CultureInfo.InvariantCulture, out cDecVal))
                            {
                                // Only a value that parses and satisfies the comparison reaches
                                // continue; an unparsable conditional value such as "abc" falls
                                // through to the failure below, just like a failed comparison.
                                if (elementDecVal > cDecVal)
                                    continue;
                            }
                            // The first failing value decides the result, so the rest of the set
                            // is not examined.
                            ret = false;
                            break;
                        }
                    }
                    else
                        ret = false;
                    break;
                // Same "all values" pattern as GT, but inclusive: "5" against {"5","4"} passes.
                case RuleOperator.GE:
                    if (decimal.TryParse(elementValue, NumberStyles.Number, CultureInfo.InvariantCulture, out elementDecVal))
                    {
                        foreach (string cVal in conditionalValues)
                        {
                            decimal cDecVal;
                            if (decimal.TryParse(cVal, NumberStyles.Number, CultureInfo.InvariantCulture, out cDecVal))
                            {
                                if (elementDecVal >= cDecVal)
                                    continue;
                            }
                            ret = false;
                            break;
                        }
                    }
                    else
                        ret = false;
                    break;
                // LT needs the element below every value: "2" against {"3","10"} passes, against
                // {"3","1"} fails at "1".
                case RuleOperator.LT:
                    if (decimal.TryParse(elementValue, NumberStyles.Number, CultureInfo.InvariantCulture, out elementDecVal))
                    {
                        foreach (string cVal in conditionalValues)
                        {
                            decimal cDecVal;
                            if (decimal.TryParse(cVal, NumberStyles.Number, CultureInfo.InvariantCulture, out cDecVal))
                            {
                                if (elementDecVal < cDecVal)
                                    continue;
                            }
                            ret = false;
                            break;
                        }
                    }
                    else
                        ret = false;
                    break;
                // Inclusive form of LT: "3" against {"3","10"} passes.
                case RuleOperator.LE:
                    if (decimal.TryParse(elementValue, NumberStyles.Number, CultureInfo.InvariantCulture, out elementDecVal))
                    {
                        foreach (string cVal in conditionalValues)
                        {
                            decimal cDecVal;
                            if (decimal.TryParse(cVal, NumberStyles.Number, CultureInfo.InvariantCulture, out cDecVal))
                            {
                                if (elementDecVal <= cDecVal)
                                    continue;
                            }
                            ret = false;
                            break;
                        }
                    }
                    else
                        ret = false;
                    break;
            }

            // True here means no failing value was found, or the operator has no case in this
            // overload.
            return ret;
        }

        /// <summary>
        /// Takes a element value, conditional value (decimal) and operator and preforms logic. 
        /// </summary>
        /// <param name="elementValue">value retrieved from data element of any type, is casted as a decimal here</param>
        /// <param name="conditionalValue">value from rule definition that must be decimal</param>
        /// <param name="op">Operator to use in this check</param>
        public static bool CheckCondition(decimal elementValue, decimal conditionalValue, RuleOperator op)
        {
            // Unlike the string overloads, the default is false, so an operator with no case below
            // fails.
            bool ret = false;
            switch (op)
            {
                // Decimal comparison is numeric, so 1.0 and 1.00 count as equal here.
                case RuleOperator.EQ: ret = elementValue == conditionalValue; break;
                case RuleOperator.NE: ret = elementValue != conditionalValue; break;
                case RuleOperator.GT: ret = elementValue > conditionalValue; break;
                case RuleOperator.GE: ret = elementValue >= conditionalValue; break;
                case RuleOperator.LT: ret = elementValue < conditionalValue; break;
                case RuleOperator.LE: ret = elementValue <= conditionalValue; break;
            }

            return ret;
        }

        /// <summary>
        /// Takes a element value (string) and a conditional value (string) and operator and preforms all string logic rules and decimal checks. 
        /// </summary>
        /// <param name="elementValue">value retrieved from data element, is used "as is" for string checks</param>
        /// <param name="conditionalValue">value from rule definition, used "as is" for string checks</param>
        /// <param name="op">Operator to use in this check</param>
        public static bool CheckCondition(string elementValue, string conditionalValue, RuleOperator op)
        {           
            // Default true: an operator with no case in this switch passes the check.
            bool ret = true;

            switch (op)
            {
                // The == operator compares ordinally and is case-sensitive; EQC below is the
                // case-insensitive form.
                case RuleOperator.EQ: ret = conditionalValue == elementValue; break;
                // String.Compare with ignoreCase true uses the current culture, so the result can
                // depend on the thread's culture settings.
                case RuleOperator.EQC: ret = String.Compare(conditionalValue, elementValue, true) == 0; break;

                case RuleOperator.NE: ret = conditionalValue != elementValue; break;
                case RuleOperator.NEC: ret = String.Compare(conditionalValue, elementValue, true) != 0; break;
                    
                #region numeric operator checks
                case RuleOperator.GT:
                    decimal elementDecVal;
                    // Both sides must parse as decimals; if either fails the check fails, so "abc"
                    // GT "1" and "5" GT "abc" are both false.
                    if (decimal.TryParse(elementValue, NumberStyles.Number, CultureInfo.InvariantCulture, out elementDecVal))
                    {
                        decimal conditionalDecVal;
                        if(decimal.TryParse(conditionalValue, NumberStyles.Number, CultureInfo.InvariantCulture, out conditionalDecVal))
                        {
                            // Written as a negation so that ret keeps its true default when the
                            // comparison holds.
                            if (!(elementDecVal > conditionalDecVal))
                                ret = false;
                        }
                        else
                            ret = false;
                    }
                    else
                        ret = false;
                   
                    break;
                // Same two-parse pattern as GT, inclusive: "5" GE "5.00" is true.
                case RuleOperator.GE:
                    if (decimal.TryParse(elementValue, NumberStyles.Number, CultureInfo.InvariantCulture, out elementDecVal))
                    {
                        decimal conditionalDecVal;
                        if (decimal.TryParse(conditionalValue, NumberStyles.Number, CultureInfo.InvariantCulture, out conditionalDecVal))
                        {
                            if (!(elementDecVal >= conditionalDecVal))
                                ret = false;
                        }
                        else
                            ret = false;
                    }
                    else
                        ret = false;
                   
                    break;
                // Example: "2.5" LT "3" is true; "3" LT "3" is false.
                case RuleOperator.LT:
                    if (decimal.TryParse(elementValue, NumberStyles.Number, CultureInfo.InvariantCulture, out elementDecVal))
                    {
                        decimal conditionalDecVal;
                        if (decimal.TryParse(conditionalValue, NumberStyles.Number, CultureInfo.InvariantCulture, out conditionalDecVal))
                        {
                            if (!(elementDecVal < conditionalDecVal))
                                ret = false;
                        }
                        else
                            ret = false;
                    }
                    else
                        ret = false;
                    
                    break;
                // Example: "3" LE "3" is true; "3.01" LE "3" is false.
                case RuleOperator.LE:
                    if (decimal.TryParse(elementValue, NumberStyles.Number, CultureInfo.InvariantCulture, out elementDecVal))
                    {
                        decimal conditionalDecVal;
                        if (decimal.TryParse(conditionalValue, NumberStyles.Number, CultureInfo.InvariantCulture, out conditionalDecVal))
                        {
                            if (!(elementDecVal <= conditionalDecVal))
                                ret = false;
                        }
                        else
                            ret = false;
                    }
                    else
                        ret = false;
                    
                    break;

                #endregion
                #region String Check Operators
                // These operators call methods on elementValue, so a null elementValue throws
                // NullReferenceException; an empty conditionalValue makes CONTAINS, STARTSWITH and
                // ENDSWITH true and their NOT forms false.
                case RuleOperator.CONTAINS:
                    // String.Contains(string) compares ordinally and is case-sensitive.
                    ret = elementValue.Contains(conditionalValue);
                    break;
                case RuleOperator.CONTAINS_CASE_INSENSITIVE:
                    // IndexOf with CurrentCultureIgnoreCase returns -1 when there is no match, so
                    // the result depends on the current culture's casing rules.
                    ret = elementValue.IndexOf(conditionalValue, StringComparison.CurrentCultureIgnoreCase) != -1;
                    break;
                case RuleOperator.NOTCONTAINS:
                    ret = !elementValue.Contains(conditionalValue);
                    break;
                case RuleOperator.NOTCONTAINS_CASE_INSENSITIVE:
                    ret = elementValue.IndexOf(conditionalValue, StringComparison.CurrentCultureIgnoreCase) == -1;
                    break;
                case RuleOperator.STARTSWITH:
                    // StartsWith(string) with no comparison argument is culture-sensitive, unlike
                    // the ordinal Contains above.
                    ret = elementValue.StartsWith(conditionalValue);
                    break;
                case RuleOperator.STARTSWITH_CASE_INSENSITIVE:
                    ret = elementValue.StartsWith(conditionalValue, StringComparison.CurrentCultureIgnoreCase);
                    break;
                case RuleOperator.NOTSTARTSWITH:
                    ret = !elementValue.StartsWith(conditionalValue);
                    break;
                case RuleOperator.NOTSTARTSWITH_CASE_INSENSITIVE:
                    ret = !elementValue.StartsWith(conditionalValue, StringComparison.CurrentCultureIgnoreCase);
                    break;
                case RuleOperator.ENDSWITH:
                    // EndsWith(string) with no comparison argument also uses the current culture.
                    ret = elementValue.EndsWith(conditionalValue);
                    break;
                case RuleOperator.ENDSWITH_CASE_INSENSITIVE:
                    ret = elementValue.EndsWith(conditionalValue, StringComparison.CurrentCultureIgnoreCase);
                    break;
                case RuleOperator.NOTENDSWITH:
                    ret = !elementValue.EndsWith(conditionalValue);
                    break;
                case RuleOperator.NOTENDSWITH_CASE_INSENSITIVE:
                    ret = !elementValue.EndsWith(conditionalValue, StringComparison.CurrentCultureIgnoreCase);
                    break;
                case RuleOperator.LENGTHEQUAL:
                    int length;
                    // The length must parse as an int; int.TryParse uses the current culture, and
                    // a value like "5.0" fails the check whatever the element's length.
                    if (int.TryParse(conditionalValue, out length))
                    {
                        ret = elementValue.Length == length;
                    }
                    else
                        ret = false;
                    break;
                case RuleOperator.LENGTHNOTEQUAL:
                    if (int.TryParse(conditionalValue, out length))
                    {
                        ret = elementValue.Length != length;
                    }
                    else
                        ret = false;
                    break;
                case RuleOperator.LENGTHLESSTHAN:
                    if (int.TryParse(conditionalValue, out length))
                    {
                        // Example: "ABCDE" has length 5, so LENGTHLESSTHAN "6" is true and
                        // LENGTHLESSTHAN "5" is false.
                        ret = elementValue.Length < length;
                    }
                    else
                        ret = false;
                    break;
                case RuleOperator.LENGTHGREATERTHAN:
                    if (int.TryParse(conditionalValue, out length))
                    {
                        // Strictly greater: "ABCDE" with "5" is false, with "4" is true.
                        ret = elementValue.Length > length;
                    }
                    else
                        ret = false;
                    break;
                #endregion

            }

            return ret;
        }

        /// <summary>
        /// Takes a segment number and target values and locates the segment in the found elements table if possible and 
        /// performs  conditional logic check. 
        /// </summary>
        /// <param name="elementNumber">number of segment in the given set of found segments thus far in doc</param>
        /// <param name="elementValues">value or values to compare to the ones found in foundsegments at elementPosition and </param>
        /// <param name="foundElements">the list of previously found segments in the document</param>
        /// <param name="op">Operator to use in this check</param>
        public static bool CheckCondition(int elementNumber, HashSet<string> elementValues, Dictionary<int, string> foundElements, RuleOperator op)
        {
            // Starting true means an unhandled operator passes, and so does a numeric operator
            // whose elementNumber has no entry in foundElements.
            bool ret = true;

            switch (op)
            {
                case RuleOperator.EQ:
                        // EQ and NE read the dictionary indexer without checking the key, so an
                        // absent elementNumber throws KeyNotFoundException rather than returning a
                        // result.
                        if (elementValues.Contains(foundElements[elementNumber]))
                            ret = true;
                        else
                            ret = false;
                    break;
                case RuleOperator.NE:
                        // NE passes when the found value matches none of the values in the set; an
                        // empty set always passes.
                        if(!elementValues.Contains(foundElements[elementNumber]))
                            ret = true;
                        else
                            ret = false;   
                    break;
                case RuleOperator.GT:
                    // The numeric cases check the key first; when it is absent this block is
                    // skipped and ret stays true.
                    if (foundElements.ContainsKey(elementNumber))
                    {
                        decimal elementDecVal;
                        // The stored text is parsed with the same invariant rules as the other
                        // overloads; non-numeric text fails the check.
                        if (decimal.TryParse(foundElements[elementNumber], NumberStyles.Number, CultureInfo.InvariantCulture, out elementDecVal))
                        {
                            // Same "all values" pattern as the set overload above: e.g. found "7"
                            // GT {"3","5"} passes, GT {"3","9"} fails at "9".
                            foreach (string cVal in elementValues)
                            {
                                decimal cDecVal;
                                if (decimal.TryParse(cVal, NumberStyles.Number, CultureInfo.InvariantCulture, out cDecVal))
                                {
                                    if (elementDecVal > cDecVal)
                                        continue;
                                }
                                ret = false;
                                break;
                            }
                        }
                        else
                            ret = false;
                    }
                    break;
                case RuleOperator.GE:
                    if (foundElements.ContainsKey(elementNumber))
                    {
                        decimal elementDecVal;
                        if (decimal.TryParse(foundElements[elementNumber], NumberStyles.Number, CultureInfo.InvariantCulture, out elementDecVal))
                        {
                            foreach (string cVal in elementValues)
                            {
                                decimal cDecVal;
                                if (decimal.TryParse(cVal, NumberStyles.Number, CultureInfo.InvariantCulture, out cDecVal))
                                {
                                    if (elementDecVal >= cDecVal)
                                        continue;
                                }
                                ret = false;
                                break;
                            }
                        }
                        else
                            ret = false;
                    }
                    break;
                case RuleOperator.LT:
                    if (foundElements.ContainsKey(elementNumber))
                    {
                        decimal elementDecVal;
                        if (decimal.TryParse(foundElements[elementNumber], NumberStyles.Number, CultureInfo.InvariantCulture, out elementDecVal))
                        {
                            foreach (string cVal in elementValues)
                            {
                                decimal cDecVal;
                                if (decimal.TryParse(cVal, NumberStyles.Number, CultureInfo.InvariantCulture, out cDecVal))
                                {
                                    if (elementDecVal < cDecVal)
                                        continue;
                                }
                                ret = false;
                                break;
                            }
                        }
                        else
                            ret = false;
                    }
                    break;
                case RuleOperator.LE:
                    if (foundElements.ContainsKey(elementNumber))
                    {
                        decimal elementDecVal;
                        if (decimal.TryParse(foundElements[elementNumber], NumberStyles.Number, CultureInfo.InvariantCulture, out elementDecVal))
                        {
                            foreach (string cVal in elementValues)
                            {
                                decimal cDecVal;
                                if (decimal.TryParse(cVal, NumberStyles.Number, CultureInfo.InvariantCulture, out cDecVal))
                                {
                                    if (elementDecVal <= cDecVal)
                                        continue;
                                }
                                ret = false;
                                break;
                            }
                        }
                        else
                            ret = false;
                    }
                    break;
            }

            // True means every comparison held, the key was absent for a numeric operator, or the
            // operator has no case here.
            return ret;
        }
    }
}
