/*
 * Checks one parsed data segment against its schema segment and reports each failure through
 * LogError. It covers date qualifiers, self rules, regex element formats and element-presence
 * constraints (pair, conditional, required, list conditional and exclusion). The constraint and
 * self-rule checks read a foundElements dictionary keyed by one-based element ordinal, and a
 * present key counts as that element being used. The remaining methods decide whether the current
 * data segment fits a schema segment, or a same-named schema segment before or after it in the
 * current loop. They steer the walk by setting the shared getNew, proceedToNextSegment and
 * segmentsToAdvance fields. Errors take their position from the shared lineNumber, currentLoop,
 * curr_Seg and currentSegmentPosition fields, so these methods must run while that state describes
 * the segment being checked.
 */
using SolnoVel.Rules;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolnoVel
{
    public sealed partial class EDIValidator
    {
        /// <summary>
        /// Elements[1] is read as the date qualifier and Elements[2] as the value, with no length
        /// check, so the segment must hold at least three elements. "D8" checks a single date and
        /// "RD8" a range. Any other qualifier is not checked at all.
        /// </summary>
        private void CheckDate(LightWeightSegment curr_seg, DataSegment sch_seg, int iPlusOne)
        {
            if (curr_seg.Elements[1].DataValue == "D8")
            {
                if (!DataTypeChecker.IsValidDate(curr_seg.Elements[2].DataValue))
                {
                    LogError(lineNumber, currentLoop.Name, sch_seg.Name, iPlusOne, 0, EDIValidationMessage.InvalidDateValue,
                        curr_seg.Elements[2].DataValue + " is not a valid " + "date".ToLower(),
                    sch_seg.Position, sch_seg);
                }
            }
            else if (curr_seg.Elements[1].DataValue == "RD8")
            {
                // Splitting on '-' gives one part when there is no hyphen, which is rejected as
                // not being a range. Three or more parts, such as "A-B-C", are rejected as well.
                // "A-" gives two parts with an empty second part, and that part is left to
                // IsValidDate.
                string[] dates = curr_seg.Elements[2].DataValue.Split('-');
                if (dates.Length == 1)
                {
                    LogError(lineNumber, currentLoop.Name, sch_seg.Name, iPlusOne, 0, EDIValidationMessage.InvalidDateValue,
                        curr_seg.Elements[2].DataValue + " is not a valid " + "date".ToLower() + " range",
                    sch_seg.Position, sch_seg);
                    // Each failing branch returns at once, so at most one range error is logged
                    // for the element.
                    return;
                }
                if (dates.Length > 2)
                {
                    LogError(lineNumber, currentLoop.Name, sch_seg.Name, iPlusOne, 0, EDIValidationMessage.InvalidDateValue,
                        curr_seg.Elements[2].DataValue + " is not a valid " + "date".ToLower() + " range",
                        sch_seg.Position, sch_seg);
                    return;
                }
                if (!DataTypeChecker.IsValidDate(dates[0]))
                {
                    LogError(lineNumber, currentLoop.Name, sch_seg.Name, iPlusOne, 0, EDIValidationMessage.InvalidDateValue,
                        curr_seg.Elements[2].DataValue + " is not a valid " + "date".ToLower() + " range",
                        sch_seg.Position, sch_seg);
                    return;
                }
                if (!DataTypeChecker.IsValidDate(dates[1]))
                {
                    LogError(lineNumber, currentLoop.Name, sch_seg.Name, iPlusOne, 0, EDIValidationMessage.InvalidDateValue,
                        curr_seg.Elements[2].DataValue + " is not a valid " + "date".ToLower() + " range",
                        sch_seg.Position, sch_seg);
                    return;
                }
                // Both parts have already passed IsValidDate. If either conversion still throws,
                // the empty catch below drops the exception and no ordering error is logged.
                try
                {
                    DateTime first = DataTypeChecker.ConvertToDateTime(dates[0]);
                    DateTime second = DataTypeChecker.ConvertToDateTime(dates[1]);
                    // Equal start and end dates pass. Only a start date later than the end date is
                    // reported.
                    if (first > second)
                    {
                        LogError(lineNumber, currentLoop.Name, sch_seg.Name, iPlusOne, 0, EDIValidationMessage.InvalidDateValue,
                        curr_seg.Elements[2].DataValue + " is not a valid " + "date".ToLower() + " range",
                        sch_seg.Position, sch_seg);
                    }
                }
                catch (Exception)
                {
                }


            }
        }

        /// <summary>
        /// A rule fires when its trigger element is present and SimpleLogicProcessor.CheckCondition
        /// accepts the trigger's value under the rule's operator. For each firing rule, every
        /// ordinal in UsedElementCollection must then be present and every ordinal in
        /// NotUsedElementCollection must be absent. For example, a rule on element 1 with used set
        /// {3} logs ElementMissing for 3 when element 1 meets the condition, key 3 is absent and
        /// schema Elements[2] is not NOTUSED. Errors name the segment from the curr_Seg field.
        /// </summary>
        private void CheckSelfRules(Dictionary<int, string> foundElements, DataSegment sch_seg, List<SelfRule> selfRules)
        {
            for (int sr = 0, selfCount = selfRules.Count; sr < selfCount; sr++)
            {
                SelfRule selfRule = selfRules[sr];
                int elementNumber = selfRule.ElementNumber;

                // ContainsKey is tested first, so CheckCondition is never asked about an absent
                // trigger element.
                if (foundElements.ContainsKey(elementNumber) &&
                    SimpleLogicProcessor.CheckCondition(elementNumber, selfRule.ElementValues, foundElements, selfRule.RuleOperator))
                {
                    // apply rules				
                    for (int i = 0, count = selfRule.UsedElementCollection.Count; i < count; i++)
                    {
                        int val = selfRule.UsedElementCollection[i];
                        int val_one = val - 1;
                        // val is one-based and val_one is the matching schema index, so val 4
                        // reads Elements[3]. Ordinals past the end of the schema are skipped
                        // rather than indexed. Elements the schema marks NOTUSED are never
                        // reported as missing.
                        if (!foundElements.ContainsKey(val) && val_one < sch_seg.Elements.Count && sch_seg.Elements[val_one].Usage != Usage.NOTUSED)
                        {
                            // elNum is missing
                            LogError(lineNumber, currentLoop.Name, curr_Seg.Name, val, 0, EDIValidationMessage.ElementMissing,
                                "Element [" + val + "] Required (Self Rule)",
                                currentSegmentPosition, sch_seg);
                        }
                    }

                    for (int i = 0, count = selfRule.NotUsedElementCollection.Count; i < count; i++)
                    {
                        int val = selfRule.NotUsedElementCollection[i];

                        // No schema lookup is done here. Any listed element that is present is an
                        // error, whatever its schema usage.
                        if (foundElements.ContainsKey(val))
                        {
                            LogError(lineNumber, currentLoop.Name, curr_Seg.Name, val, 0, EDIValidationMessage.ElementNotUsed,
                                "Element [" + val + "] is not used (Self Rule)",
                                currentSegmentPosition, sch_seg);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The condition is an expression tree evaluated against this validator and foundElements.
        /// When it is true, both branches are applied together: the DerivedTrue list names elements
        /// that must be present, and the False list names elements that must be absent. When the
        /// condition is false, nothing is checked.
        /// </summary>
        private void CheckSelfRules(Dictionary<int, string> foundElements, DataSegment sch_seg, List<GeneralSelfRule> selfRules)
        {
            for (int sr = 0, selfCount = selfRules.Count; sr < selfCount; sr++)
            {
                GeneralSelfRule selfRule = selfRules[sr];
                if (selfRule.IfStatement.Evaluate(this, foundElements))
                {
                    Node trueNode = selfRule.IfStatement.DerivedTrue;
                    Node falseNode = selfRule.IfStatement.False;
                    // Only an ELEMENTLIST branch is applied. A missing branch, or any other node
                    // kind in either branch, is ignored.
                    if (trueNode != null && trueNode.Name == "ELEMENTLIST")
                    {
                        // The cast depends on the Name test above, which identifies the node as an
                        // element list.
                        ElementListNode lstNode = (ElementListNode)trueNode;
                        // apply rules				
                        for (int i = 0; i < lstNode.Values.Count; i++)
                        {
                            int val = lstNode.Values[i];
                            int val_one = val - 1;
                            // Same bounds and usage guard as the SelfRule version: a one-based
                            // ordinal beyond the schema, or one marked NOTUSED, is never reported
                            // missing.
                            if (!foundElements.ContainsKey(val) && val_one < sch_seg.Elements.Count && sch_seg.Elements[val_one].Usage != Usage.NOTUSED)
                            {
                                // elNum is missing
                                LogError(lineNumber, currentLoop.Name, curr_Seg.Name, val, 0, EDIValidationMessage.ElementMissing,
                                    "Element [" + val + "] Required (Self Rule)",
                                    currentSegmentPosition, sch_seg);
                            }
                        }
                    }
                    if (falseNode != null && falseNode.Name == "ELEMENTLIST")
                    {
                        ElementListNode lstNode = (ElementListNode)falseNode;
                        for (int i = 0; i < lstNode.Values.Count; i++)
                        {
                            int val = lstNode.Values[i];

                            // Any listed ordinal found in the data is reported, with no schema
                            // lookup.
                            if (foundElements.ContainsKey(val))
                            {
                                LogError(lineNumber, currentLoop.Name, curr_Seg.Name, val, 0, EDIValidationMessage.ElementNotUsed,
                                    "Element [" + val + "] is not used (Self Rule)",
                                    currentSegmentPosition, sch_seg);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Composite form of the general self-rule check. Here the foundElements keys are component
        /// ordinals inside the composite at the one-based elementOrdinal. Usage is looked up at
        /// sch_seg.Elements[elementOrdinal - 1].Elements[val - 1]. Errors use the Composite message
        /// codes and carry both the composite ordinal and the component ordinal.
        /// </summary>
        private void CheckSelfRules(Dictionary<int, string> foundElements, DataSegment sch_seg, List<GeneralSelfRule> selfRules, int elementOrdinal)
        {
            for (int sr = 0, selfCount = selfRules.Count; sr < selfCount; sr++)
            {
                GeneralSelfRule selfRule = selfRules[sr];
                if (selfRule.IfStatement.Evaluate(this, foundElements))
                {
                    Node trueNode = selfRule.IfStatement.DerivedTrue;
                    Node falseNode = selfRule.IfStatement.False;
                    if (trueNode != null && trueNode.Name == "ELEMENTLIST")
                    {
                        ElementListNode lstNode = (ElementListNode)trueNode;
                        // apply rules				
                        for (int i = 0; i < lstNode.Values.Count; i++)
                        {
                            int val = lstNode.Values[i];
                            int val_one = val - 1;
                            int elementOrdinal_one = elementOrdinal - 1;
                            // The guards run in order, so the composite index is bounds-checked
                            // before its component list is read. For example, elementOrdinal 2 and
                            // val 3 read Elements[1].Elements[2] only if both indexes exist.
                            if (!foundElements.ContainsKey(val)
                                && elementOrdinal_one < sch_seg.Elements.Count
                                && val_one < sch_seg.Elements[elementOrdinal_one].Elements.Count
                                && sch_seg.Elements[elementOrdinal_one].Elements[val_one].Usage != Usage.NOTUSED)
                            {
                                // elNum is missing
                                LogError(lineNumber, currentLoop.Name, curr_Seg.Name, elementOrdinal, val, EDIValidationMessage.CompositeElementMissing,
                                    "Element [" + val + "] Required (Self Rule)",
                                    currentSegmentPosition, sch_seg);
                            }
                        }
                    }
                    if (falseNode != null && falseNode.Name == "ELEMENTLIST")
                    {
                        ElementListNode lstNode = (ElementListNode)falseNode;
                        for (int i = 0; i < lstNode.Values.Count; i++)
                        {
                            int val = lstNode.Values[i];

                            if (foundElements.ContainsKey(val))
                            {
                                LogError(lineNumber, currentLoop.Name, curr_Seg.Name, elementOrdinal, val, EDIValidationMessage.CompositeElementNotUsed,
                                    "Element [" + val + "] is not used (Self Rule)",
                                    currentSegmentPosition, sch_seg);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Composite form of the SelfRule check. The trigger test is the same as in the
        /// segment-level version, but the required and forbidden ordinals refer to components of
        /// the composite at elementOrdinal.
        /// </summary>
        private void CheckSelfRules(Dictionary<int, string> foundElements, DataSegment sch_seg, List<SelfRule> selfRules, int elementOrdinal)
        {
            for (int sr = 0, selfCount = selfRules.Count; sr < selfCount; sr++)
            {
                SelfRule selfRule = selfRules[sr];
                int elementNumber = selfRule.ElementNumber;

                if (foundElements.ContainsKey(elementNumber) &&
                    SimpleLogicProcessor.CheckCondition(elementNumber, selfRule.ElementValues, foundElements, selfRule.RuleOperator))
                {
                    // apply rules				
                    for (int i = 0, count = selfRule.UsedElementCollection.Count; i < count; i++)
                    {
                        int val = selfRule.UsedElementCollection[i];
                        int val_one = val - 1;
                        int elementOrdinal_one = elementOrdinal - 1;
                        // A component is reported missing only when it is absent, both indexes
                        // fall inside the schema, and the schema component is not NOTUSED.
                        if (!foundElements.ContainsKey(val)
                            && elementOrdinal_one < sch_seg.Elements.Count
                            && val_one < sch_seg.Elements[elementOrdinal_one].Elements.Count
                            && sch_seg.Elements[elementOrdinal_one].Elements[val_one].Usage != Usage.NOTUSED)
                        {
                            // elNum is missing
                            LogError(lineNumber, currentLoop.Name, curr_Seg.Name, elementOrdinal, val, EDIValidationMessage.CompositeElementMissing,
                                "Element [" + val + "] Required (Self Rule)",
                                currentSegmentPosition, sch_seg);
                        }
                    }

                    for (int i = 0, count = selfRule.NotUsedElementCollection.Count; i < count; i++)
                    {
                        int val = selfRule.NotUsedElementCollection[i];

                        // Present forbidden components are reported without consulting the schema.
                        if (foundElements.ContainsKey(val))
                        {
                            LogError(lineNumber, currentLoop.Name, curr_Seg.Name, elementOrdinal, val, EDIValidationMessage.CompositeElementNotUsed,
                                "Element [" + val + "] is not used (Self Rule)",
                                currentSegmentPosition, sch_seg);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// i is the zero-based index of the element in both the schema and the data, so curr_seg
        /// must hold index i. Each ElementFormat either applies unconditionally (pivot ordinal 0)
        /// or applies only when its pivot element's data value equals PivotElementValue. A
        /// PivotElementValue of a single space applies for any pivot value. Within one
        /// ElementFormat the value passes if any one pattern matches. Each applicable ElementFormat
        /// that fails logs its own error.
        /// </summary>
        private void CheckElementFormat(DataSegment sch_seg, LightWeightSegment curr_seg, int i)
        {
            for (int k = 0, formatCollectionCount = sch_seg.Elements[i].FormatCollection.Count; k < formatCollectionCount; k++)
            {
                ElementFormat elementFormat = sch_seg.Elements[i].FormatCollection[k];
                // j is the pivot's zero-based index. Pivot ordinal 3 gives j = 2, and that format
                // is skipped if the data has only two elements. Pivot ordinal 0 gives j = -1,
                // which passes this test, and the ordinal-0 branch handles it before j is used.
                int j = elementFormat.PivotElementOrdinal - 1;
                if (j >= curr_seg.Elements.Count)
                {
                    continue;//would crash out of bounds so skip it
                }
                if (elementFormat.PivotElementOrdinal == 0)
                {
                    bool passes = false;
                    for (int l = 0, count = elementFormat.FormatCollection.Count; l < count; l++)
                    {
                        Format format = elementFormat.FormatCollection.ElementAt(l);
                        // Regex.IsMatch succeeds on a match anywhere in the value unless the
                        // pattern itself is anchored.
                        if (System.Text.RegularExpressions.Regex.IsMatch(curr_seg.Elements[i].DataValue, format.Pattern))
                        {
                            passes = true;
                            break;
                        }
                    }
                    if (!passes)
                    {
                        // The reported ordinal is i + 1, which converts the index back to a
                        // one-based element number.
                        LogError(lineNumber, currentLoop.Name, sch_seg.Name, i + 1, 0, EDIValidationMessage.ElementDataFormatInvalid,
                            "'" + curr_seg.Elements[i].DataValue + "' does not match element format pattern(s)[" + elementFormat.GetElementFormats(',') + "]",
                            sch_seg.Position, sch_seg);
                    }
                }
                else if ((curr_seg.Elements[j].DataValue == elementFormat.PivotElementValue) || elementFormat.PivotElementValue == " ")
                {
                    bool passes = false;
                    for (int l = 0, count = elementFormat.FormatCollection.Count; l < count; l++)
                    {
                        Format format = elementFormat.FormatCollection.ElementAt(l);
                        if (System.Text.RegularExpressions.Regex.IsMatch(curr_seg.Elements[i].DataValue, format.Pattern))
                        {
                            passes = true;
                            break;
                        }
                    }
                    if (!passes)
                    {
                        LogError(lineNumber, currentLoop.Name, sch_seg.Name, i + 1, 0, EDIValidationMessage.ElementDataFormatInvalid,
                            "'" + curr_seg.Elements[i].DataValue + "' does not match element format pattern(s)[" + elementFormat.GetElementFormats(',') + "]",
                            sch_seg.Position, sch_seg);
                    }
                }
            }
        }

        /// <summary>
        /// Same format logic as CheckElementFormat, but the patterns are tested against one
        /// repetition's value. Schema lookup and pivot comparison still use index i and the whole
        /// data segment, so every repetition is checked against the same pivot.
        /// </summary>
        private void CheckRepeatingElementFormat(DataSegment sch_seg, LightWeightSegment curr_seg, string repeatingValue, int i)
        {
            for (int k = 0, formatCollectionCount = sch_seg.Elements[i].FormatCollection.Count; k < formatCollectionCount; k++)
            {
                ElementFormat elementFormat = sch_seg.Elements[i].FormatCollection[k];
                int j = elementFormat.PivotElementOrdinal - 1;
                if (j >= curr_seg.Elements.Count)
                {
                    continue;//would crash out of bounds so skip it
                }
                // Pivot ordinal 0 means the patterns always apply to this repetition.
                if (elementFormat.PivotElementOrdinal == 0)
                {
                    bool passes = false;
                    for (int l = 0, count = elementFormat.FormatCollection.Count; l < count; l++)
                    {
                        Format format = elementFormat.FormatCollection.ElementAt(l);
                        if (System.Text.RegularExpressions.Regex.IsMatch(repeatingValue, format.Pattern))
                        {
                            passes = true;
                            break;
                        }
                    }
                    if (!passes)
                    {
                        LogError(lineNumber, currentLoop.Name, sch_seg.Name, i + 1, 0, EDIValidationMessage.ElementDataFormatInvalid,
                            "'" + repeatingValue + "' does not match element format pattern(s)[" + elementFormat.GetElementFormats(',') + "]",
                            sch_seg.Position, sch_seg);
                    }
                }
                else if ((curr_seg.Elements[j].DataValue == elementFormat.PivotElementValue) || elementFormat.PivotElementValue == " ")
                {
                    bool passes = false;
                    for (int l = 0, count = elementFormat.FormatCollection.Count; l < count; l++)
                    {
                        Format format = elementFormat.FormatCollection.ElementAt(l);
                        if (System.Text.RegularExpressions.Regex.IsMatch(repeatingValue, format.Pattern))
                        {
                            passes = true;
                            break;
                        }
                    }
                    if (!passes)
                    {
                        LogError(lineNumber, currentLoop.Name, sch_seg.Name, i + 1, 0, EDIValidationMessage.ElementDataFormatInvalid,
                            "'" + repeatingValue + "' does not match element format pattern(s)[" + elementFormat.GetElementFormats(',') + "]",
                            sch_seg.Position, sch_seg);
                    }
                }
            }
        }
        /// <summary>
        /// If any listed element is present, all listed elements must be present. Each missing
        /// element logs its own ElementMissing. For example, with ordinals {2,3} and only 2
        /// present, one error is logged for 3. When none are present, nothing is logged.
        /// </summary>
        private void CheckPairConstraints(Dictionary<int, string> foundElements, DataSegment sch_seg, List<ElementPairConstraint> elementPairConstraints, LightWeightSegment curr_seg)
        {
            for (int k = 0, count = elementPairConstraints.Count; k < count; k++)
            {
                ElementPairConstraint ecc = elementPairConstraints[k];

                bool passes = false;
                // The first pass only finds out whether any listed element is present. It does not
                // stop early, but the result is the same.
                for (int q = 0, oCount = ecc.ElementOrdinals.Count; q < oCount; q++)
                {
                    int ordinal = ecc.ElementOrdinals[q];
                    if (foundElements.ContainsKey(ordinal))
                    {
                        passes = true;
                    }
                }
                if (passes)
                {
                    for (int q = 0, oCount = ecc.ElementOrdinals.Count; q < oCount; q++)
                    {
                        int ordinal = ecc.ElementOrdinals[q];
                        if (!foundElements.ContainsKey(ordinal))
                        {
                            string message = "If any of element(s)[" + ecc.GetElementOrdinalsString()
                                        + "] is used then the rest are required";
                            LogError(lineNumber, currentLoop.Name, curr_Seg.Name, ordinal, 0,
                                EDIValidationMessage.ElementMissing,
                                "[Pair Constraint] " + message,
                                currentSegmentPosition, sch_seg);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// ElementOrdinals[0] is the trigger and is read without a count check, so the list must
        /// not be empty. When the trigger is present, the later ordinals are required. The loop
        /// breaks at the first missing one, so at most one error is logged per constraint. For
        /// example, {1,4,5} with 1 present and 4 absent logs for 4 and never tests 5.
        /// </summary>
        private void CheckConditionalConstraints(Dictionary<int, string> foundElements, DataSegment sch_seg, List<ElementConditionalConstraint> elementConditionalConstraints, LightWeightSegment curr_seg)
        {
            for (int k = 0, count = elementConditionalConstraints.Count; k < count; k++)
            {
                ElementConditionalConstraint ecc = elementConditionalConstraints[k];

                if (foundElements.ContainsKey(ecc.ElementOrdinals[0]))
                {
                    for (int i = 1; i < ecc.ElementOrdinals.Count; i++)
                    {
                        int ordinal = ecc.ElementOrdinals[i];
                        if (!foundElements.ContainsKey(ordinal))
                        {
                            LogError(lineNumber, currentLoop.Name, curr_Seg.Name, ordinal, 0, EDIValidationMessage.ElementMissing,
                                "[Conditional Constraint] If element [" + ecc.ElementOrdinals[0] + "] is present, then element(s) ["
                                + ecc.GetElementOrdinalsString(1) + "] must also be present",
                                currentSegmentPosition, sch_seg);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// At least one listed element must be present. The error carries ordinal 0 because no
        /// single element is at fault. An empty ordinal list leaves passes false and always logs.
        /// </summary>
        private void CheckRequirementsConstraints(Dictionary<int, string> foundElements, DataSegment sch_seg, List<ElementRequiredConstraint> elementRequiredConstraints, LightWeightSegment curr_seg)
        {
            for (int k = 0, count = elementRequiredConstraints.Count; k < count; k++)
            {
                ElementRequiredConstraint erc = elementRequiredConstraints[k];

                bool passes = false;
                for (int q = 0, oCount = erc.ElementOrdinals.Count; q < oCount; q++)
                {
                    int ordinal = erc.ElementOrdinals[q];
                    if (foundElements.ContainsKey(ordinal))
                    {
                        passes = true;
                    }
                }
                if (!passes)
                {
                    LogError(lineNumber, currentLoop.Name, curr_Seg.Name, 0, 0, EDIValidationMessage.ElementMissing,
                        "[Required Constraint] At least one of element(s): [" + erc.GetElementOrdinalsString() + "] is required",
                        currentSegmentPosition, sch_seg);
                }
            }
        }

        /// <summary>
        /// When the trigger at ElementOrdinals[0] is present, at least one of the later ordinals
        /// must be present. If the list holds only the trigger, test stays false and an error is
        /// logged whenever the trigger appears. The message lists every ordinal, including the
        /// trigger.
        /// </summary>
        private void CheckListConditionalConstraints(Dictionary<int, string> foundElements, DataSegment sch_seg, List<ElementListConditionalConstraint> elementListConditionalConstraints, LightWeightSegment curr_seg)
        {
            for (int k = 0, count = elementListConditionalConstraints.Count; k < count; k++)
            {
                ElementListConditionalConstraint ecc = elementListConditionalConstraints[k];

                if (foundElements.ContainsKey(ecc.ElementOrdinals[0]))
                {
                    bool test = false;
                    for (int i = 1; i < ecc.ElementOrdinals.Count; i++)
                    {
                        int ordinal = ecc.ElementOrdinals[i];
                        if (foundElements.ContainsKey(ordinal))
                        {
                            test = true;
                        }
                    }
                    if (!test)
                    {
                        LogError(lineNumber, currentLoop.Name, curr_Seg.Name, 0, 0, EDIValidationMessage.ElementMissing,
                            "[List Conditional Constraint] If element [" + ecc.ElementOrdinals[0] + "] is present then at least one of element(s) ["
                            + ecc.GetElementOrdinalsString() + "] is required",
                            currentSegmentPosition, sch_seg);
                    }
                }
            }
        }

        /// <summary>
        /// Counts how many listed elements are present. Zero or one passes. Two or more log a
        /// single ElementNotUsed error for the whole constraint, with ordinal 0.
        /// </summary>
        private void CheckExclusionConstraints(Dictionary<int, string> foundElements, DataSegment sch_seg, List<ElementExclusionConstraint> elementExclusionConstraints, LightWeightSegment curr_seg)
        {
            for (int k = 0, count = elementExclusionConstraints.Count; k < count; k++)
            {
                ElementExclusionConstraint eec = elementExclusionConstraints[k];

                int hits = 0;
                for (int q = 0, oCount = eec.ElementOrdinals.Count; q < oCount; q++)
                {
                    int ordinal = eec.ElementOrdinals[q];
                    if (foundElements.ContainsKey(ordinal))
                    {
                        hits++;
                    }
                }
                if (hits > 1)
                {
                    LogError(lineNumber, currentLoop.Name, curr_Seg.Name, 0, 0, EDIValidationMessage.ElementNotUsed,
                        "[Exclusion Constraint] Only one of element(s) [" + eec.GetElementOrdinalsString() + "] may be present",
                        currentSegmentPosition, sch_seg);
                }
            }
        }

        /// <summary>
        /// Runs only when the data segment's first element (or the first component of a composite)
        /// falls outside the schema segment's accepted values. The method then looks for another
        /// schema segment with the same name that accepts that value. If the next schema segment
        /// matches, it sets getNew false, proceedToNextSegment true and segmentsToAdvance 0.
        /// Otherwise it scans forward through currentLoop and leaves segmentsToAdvance holding how
        /// far past sch_seg the match lies. A false result always leaves segmentsToAdvance at 0.
        /// </summary>
        private bool IsNextSegmentWithSameName(LightWeightSegment curr_seg, DataSegment sch_seg)
        {
            bool result = false;
            if ((sch_seg.Elements[0].HasAcceptedValues() && !sch_seg.Elements[0].InAcceptedValues(curr_Seg.Elements[0].DataValue))
                    || (sch_seg.Elements[0].Composite && sch_seg.Elements[0].Elements[0].HasAcceptedValues()
                    && curr_Seg.Elements[0].Composite && !sch_seg.Elements[0].Elements[0].InAcceptedValues(curr_Seg.Elements[0].Elements[0].DataValue)))
            {
                if (nextSchemaSegment != null && nextSchemaSegment.Name == sch_seg.Name)
                {
                    if (nextSchemaSegment.Elements[0].InAcceptedValues(curr_Seg.Elements[0].DataValue)
                        || (nextSchemaSegment.Elements[0].Composite && curr_Seg.Elements[0].Composite
                                && nextSchemaSegment.Elements[0].Elements[0].InAcceptedValues(curr_seg.Elements[0].Elements[0].DataValue)))
                    {
                        getNew = false;
                        proceedToNextSegment = true;
                        result = true;
                        segmentsToAdvance = 0;
                        return result;
                    }
                }
                // This block repeats the match test above, and also accepts the next schema
                // segment when sch_seg is OPTIONAL and the next segment's first element (or
                // composite first component) has no accepted-value list to reject the data.
                if (nextSchemaSegment != null && nextSchemaSegment.Name == sch_seg.Name)
                {
                    if (nextSchemaSegment.Elements[0].InAcceptedValues(curr_Seg.Elements[0].DataValue)
                        || (nextSchemaSegment.Elements[0].Composite && curr_Seg.Elements[0].Composite
                                && nextSchemaSegment.Elements[0].Elements[0].InAcceptedValues(curr_seg.Elements[0].Elements[0].DataValue)
                            || ((sch_seg.Usage == Usage.OPTIONAL)
                                && (!nextSchemaSegment.Elements[0].HasAcceptedValues()
                                    || (nextSchemaSegment.Elements[0].Composite && curr_Seg.Elements[0].Composite
                                        && !nextSchemaSegment.Elements[0].Elements[0].HasAcceptedValues())))))
                    {
                        getNew = false;
                        proceedToNextSegment = true;
                        result = true;
                        segmentsToAdvance = 0;
                        return result;
                    }
                }
                if (currentLoop != null)
                {
                    // idSeg_loc ends as the index of sch_seg within the loop. If sch_seg is not in
                    // the loop, it ends equal to Count and the scan below does not run.
                    int idSeg_loc = 0;
                    for (int i = 0, count = currentLoop.Segments.Count; i < count; i++)
                    {
                        if (currentLoop.Segments[i] == sch_seg)
                        {
                            break;
                        }
                        idSeg_loc++;
                    }

                    segmentsToAdvance = 0;
                    // The scan starts at sch_seg itself. A REQUIRED segment stops the search
                    // unless its own first element matches, so a match is never found past a
                    // required segment. Example: segments [B, C, B'] with sch_seg B at index 1 and
                    // a match at B' at index 3 gives segmentsToAdvance 2.
                    for (int i = idSeg_loc; i < currentLoop.Segments.Count; i++)
                    {
                        DataSegment loopSegment = currentLoop.Segments[i];
                        if (loopSegment.GeneralRules.Count > 0)
                        {
                            // SetGeneralRules runs before the name test, so it is called for every
                            // scanned segment that has general rules, including those passed over
                            // before a match or a required stop.
                            SetGeneralRules(loopSegment, false);
                        }
                        if (loopSegment != null && loopSegment.Name == sch_seg.Name)
                        {
                            if (loopSegment.Elements[0].InAcceptedValues(curr_Seg.Elements[0].DataValue)
                                || (loopSegment.Elements[0].Composite && curr_seg.Elements[0].Composite
                                    && loopSegment.Elements[0].Elements[0].InAcceptedValues(curr_seg.Elements[0].Elements[0].DataValue)))
                            {
                                // Unlike the nextSchemaSegment paths, a match found in the loop
                                // scan leaves proceedToNextSegment unchanged.
                                getNew = false;
                                result = true;
                                break;
                            }

                        }
                        if (loopSegment.Usage == Usage.REQUIRED)
                        {
                            result = false;
                            break;
                        }
                        segmentsToAdvance++;
                    }
                    if (!result)
                    {
                        segmentsToAdvance = 0;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Walks backward through currentLoop from sch_seg's position, looking for a segment with
        /// the data segment's name whose first element (or composite first component) accepts the
        /// data value. The index returned by GetSegmentPosition is used directly as a Segments
        /// index. segmentsToAdvance drops by one for each non-matching step, so a match two
        /// positions back leaves it at -2. A REQUIRED segment ends the search with false. The loop
        /// stops at index 1, so index 0 is never examined.
        /// </summary>
        private bool IsAPreviousSegmentWithSameName(LightWeightSegment curr_seg, DataSegment sch_seg)
        {
            bool result = false;

            if (currentLoop != null)
            {
                int idSeg_loc = currentLoop.GetSegmentPosition(sch_seg);
                segmentsToAdvance = 0;
                for (int i = idSeg_loc; i > 0; i--)
                {
                    DataSegment loopSegment = currentLoop.Segments[i];

                    // The name is compared with curr_seg rather than sch_seg, because a previous
                    // schema segment is being matched to the data.
                    if (loopSegment.Name == curr_seg.Name)
                    {
                        if (loopSegment.Elements[0].InAcceptedValues(curr_Seg.Elements[0].DataValue)
                            || (loopSegment.Elements[0].Composite && curr_seg.Elements[0].Composite
                                && loopSegment.Elements[0].Elements[0].InAcceptedValues(curr_seg.Elements[0].Elements[0].DataValue)))
                        {
                            getNew = false;
                            result = true;
                            break;
                        }
                    }
                    if (loopSegment.Usage == Usage.REQUIRED)
                    {
                        result = false;
                        break;
                    }
                    segmentsToAdvance--;
                }
                if (!result)
                {
                    segmentsToAdvance = 0;
                }
            }

            return result;
        }

        /// <summary>
        /// Same backward search, but it starts one position before sch_seg and does not stop at
        /// REQUIRED segments. The offset counts from that starting position. For example, with
        /// sch_seg at 3 and a match at 1, the steps are i = 2 (-1), then i = 1 (match), leaving
        /// segmentsToAdvance at -1. If nothing matches, it is reset to 0.
        /// </summary>
        private bool IsAPreviousSegmentWithSameName_CurrentSegAndSchemaSegNameAreNotEqual(LightWeightSegment curr_seg, DataSegment sch_seg)
        {
            bool result = false;

            if (currentLoop != null)
            {
                int idSeg_loc = currentLoop.GetSegmentPosition(sch_seg) - 1;
                segmentsToAdvance = 0;
                for (int i = idSeg_loc; i > 0; i--)
                {
                    DataSegment loopSegment = currentLoop.Segments[i];

                    if (loopSegment.Name == curr_seg.Name)
                    {
                        if (loopSegment.Elements[0].InAcceptedValues(curr_Seg.Elements[0].DataValue)
                            || (loopSegment.Elements[0].Composite && curr_seg.Elements[0].Composite
                                && loopSegment.Elements[0].Elements[0].InAcceptedValues(curr_seg.Elements[0].Elements[0].DataValue)))
                        {
                            getNew = false;
                            result = true;
                            break;
                        }
                    }
                    segmentsToAdvance--;
                }
                if (!result)
                {
                    segmentsToAdvance = 0;
                }
            }

            return result;
        }

        /// <summary>
        /// Decides whether the data segment fits sch_seg by testing the element at the schema's
        /// LoopValidationIndex. Errors are appended to procedureErrors rather than logged. When
        /// forgive is set, any failure logs every entry in procedureErrors, including any the
        /// caller added earlier, and returns true, so the segment is accepted with its errors
        /// reported. Without forgive, the list is left for the caller and the real result is
        /// returned.
        /// </summary>
        private bool IsLoopSegmentDataCorrect(LightWeightSegment curr_seg, DataSegment sch_seg, ref List<EDIError> procedureErrors, bool forgive = false)
        {
            bool whatToReturn = true;

            // The element checked here comes from the schema's LoopValidationIndex, a zero-based
            // index. It is read only from a segment long enough to hold it. A segment that is too
            // short is reported by the length check further down.
            int idElement_loc = sch_seg.LoopValidationIndex;
            DataElement s_elem = sch_seg.Elements.Count > idElement_loc ? sch_seg.Elements[idElement_loc] : null;
            LightWeightElement c_elem = curr_seg.Elements.Count > idElement_loc ? curr_seg.Elements[idElement_loc] : null;
            bool noDataSeg = c_elem == null || c_elem.ContainsNoData();

            // For a composite schema element, the decision rests on the first component: it is
            // accepted if it is in the accepted list, or if the list is empty and the data has a
            // component. No error is recorded on this path.
            if (s_elem != null && c_elem != null && s_elem.Composite)
            {
                if (c_elem.Composite)
                {
                    if ((c_elem.Elements.Count > 0 && s_elem.Elements[0].InAcceptedValues(c_elem.Elements[0].DataValue))
                        || ((c_elem.Elements.Count > 0 && !s_elem.Elements[0].HasAcceptedValues())))
                    {
                        return true;
                    }
                    else
                    {
                        whatToReturn = false;
                        if (forgive && !whatToReturn)
                        {
                            for (int i = 0; i < procedureErrors.Count; i++)
                            {
                                EDIError procedureError = procedureErrors[i];
                                LogError(procedureError, true);
                            }
                            return true;
                        }
                        return false;
                    }
                }
                else if (s_elem.Elements[0].InAcceptedValues(curr_seg.Elements[idElement_loc].DataValue))
                {
                    return true;
                }
                else
                {
                    whatToReturn = false;
                    if (forgive && !whatToReturn)
                    {
                        for (int i = 0; i < procedureErrors.Count; i++)
                        {
                            EDIError procedureError = procedureErrors[i];
                            LogError(procedureError, true);
                        }
                        return true;
                    }
                    return false;
                }
            }
            // Reached for non-composite schema elements, or when either segment is too short. Both
            // count tests guarantee that s_elem and c_elem are non-null inside this branch.
            if ((curr_seg.Elements.Count > idElement_loc) && (sch_seg.Elements.Count > idElement_loc))
            {
                // When both the element and the segment are REQUIRED but the element is empty, the
                // error is recorded but the result stays true. The segment still counts as a
                // match, and even with forgive the recorded error is left for the caller rather
                // than logged here.
                if (noDataSeg && s_elem.Usage == Usage.REQUIRED && sch_seg.Usage == Usage.REQUIRED)
                {
                    procedureErrors.Add(new EDIError(lineNumber, currentLoop.Name, sch_seg.Name, idElement_loc + 1, 0, EDIValidationMessage.ElementMissing,
                        "Element " + (idElement_loc + 1) + " of " + sch_seg.Name + " Required",
                        currentSTSegment, currentGSSegment,
                        sch_seg.Position, numSegments, sch_seg));
                }
                else if (noDataSeg && s_elem.Usage == Usage.REQUIRED)
                {
                    procedureErrors.Add(new EDIError(lineNumber, currentLoop.Name, sch_seg.Name, idElement_loc + 1, 0, EDIValidationMessage.ElementMissing,
                        "Element " + (idElement_loc + 1) + " of " + sch_seg.Name + " Required",
                        currentSTSegment, currentGSSegment,
                        sch_seg.Position, numSegments, sch_seg));
                    whatToReturn = false;
                }
                else if (noDataSeg && s_elem.Usage == Usage.OPTIONAL)
                {
                    //do nothing if i is false and OPTIONAL exists and has no data
                }
                else if (c_elem.ContainsData() && s_elem.Usage == Usage.NOTUSED)
                {
                    procedureErrors.Add(new EDIError(lineNumber, currentLoop.Name, curr_Seg.Name, idElement_loc + 1, 0, EDIValidationMessage.ElementNotUsed,
                        "Element " + (idElement_loc + 1) + " of " + sch_seg.Name + " is not used",
                        currentSTSegment, currentGSSegment,
                        sch_seg.Position, numSegments, sch_seg));
                    whatToReturn = false;
                }
                else
                {
                    // Example: with accepted values {A,B} and data value C, an
                    // ElementHasWrongValue error listing the accepted values is recorded and the
                    // result becomes false. An element with no accepted list always passes this
                    // test.
                    if (s_elem.HasAcceptedValues() && !s_elem.InAcceptedValues(c_elem.DataValue))
                    {
                        procedureErrors.Add(new EDIError(lineNumber, currentLoop.Name, curr_Seg.Name, idElement_loc + 1, 0, EDIValidationMessage.ElementHasWrongValue,
                            curr_seg.Elements[idElement_loc].DataValue
                            + " not valid. Accepted value(s) are "
                            + s_elem.GetAcceptedValues(),
                            currentSTSegment, currentGSSegment,
                            sch_seg.Position, numSegments, sch_seg));
                        whatToReturn = false;
                    }
                    // HL segments are told apart by their third element (index 2). A code outside
                    // the accepted list means this is the wrong HL schema segment. Both segments
                    // must have at least three elements before index 2 is read.
                    if (sch_seg.Name == "HL" && curr_seg.Name == "HL" && sch_seg.Elements.Count > 2 && curr_seg.Elements.Count > 2 && sch_seg.Elements[2].Usage != Usage.NOTUSED && sch_seg.Elements[2].HasAcceptedValues()
                        && !sch_seg.Elements[2].InAcceptedValues(curr_seg.Elements[2].DataValue))
                    {
                        // Entries are compared by their ToString text. When the most recent entry
                        // in hlSegments equals this segment, it is removed and hierarchyLevel is
                        // lowered by one, so the two stay in step.
                        if (hlSegments.Count > 0 && hlSegments.GetLastDataSegment().ToString() == curr_seg.ToString())
                        {
                            hlSegments.RemoveAt(hlSegments.Count - 1);
                            hierarchyLevel--;
                        }

                        whatToReturn = false;
                    }
                }
            }
            else
            {
                // A segment too short to hold the validation element is always a mismatch. The
                // error is recorded against element 1.
                procedureErrors.Add(new EDIError(lineNumber, currentLoop.Name, curr_Seg.Name, 1, 0, EDIValidationMessage.ElementMissing,
                    "Segment does not contain " + idElement_loc + " element",
                    currentSTSegment, currentGSSegment,
                    sch_seg.Position, numSegments, sch_seg));
                whatToReturn = false;
            }

            // Reached by the non-composite paths. Forgive turns any failure into acceptance after
            // logging the collected errors.
            if (forgive && !whatToReturn)
            {
                for (int i = 0; i < procedureErrors.Count; i++)
                {
                    EDIError procedureError = procedureErrors[i];
                    LogError(procedureError, true);
                }
                return true;
            }
            return whatToReturn;
        }

        /// <summary>
        /// Makes the same fit decision as IsLoopSegmentDataCorrect but records nothing, and it
        /// returns false at once when either segment is too short for LoopValidationIndex. The
        /// length check and the element come from the curr_Seg field, so that field must hold the
        /// segment being tested. As in the logging version, an empty element that is required in a
        /// required segment still returns true.
        /// </summary>
        private bool IsLoopSegmentDataCorrectDontLogError(LightWeightSegment curr_seg, DataSegment sch_seg)
        {
            bool whatToReturn = true;

            int idElement_loc = sch_seg.LoopValidationIndex;
            if (curr_Seg.Elements.Count <= idElement_loc || sch_seg.Elements.Count <= idElement_loc)
            {
                return false;
            }
            DataElement s_elem = sch_seg.Elements[idElement_loc];
            LightWeightElement c_elem = curr_Seg.Elements[idElement_loc];
            bool noDataSeg = c_elem.ContainsNoData();

            // For a composite schema element, only the first component's accepted values decide
            // the result, exactly as in the logging version.
            if (s_elem.Composite)
            {
                if (c_elem.Composite)
                {
                    if ((c_elem.Elements.Count > 0 && s_elem.Elements[0].InAcceptedValues(c_elem.Elements[0].DataValue))
                        || ((c_elem.Elements.Count > 0 && !s_elem.Elements[0].HasAcceptedValues())))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (s_elem.Elements[0].InAcceptedValues(c_elem.DataValue))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            if (curr_seg.Elements.Count > idElement_loc && sch_seg.Elements.Count > idElement_loc)
            {
                if (noDataSeg && s_elem.Usage == Usage.REQUIRED && sch_seg.Usage == Usage.REQUIRED)
                {
                    //do nothing, we know this if is false, but want to skip other checks below
                }
                else if (noDataSeg && s_elem.Usage == Usage.REQUIRED)
                {
                    // Empty required element in a segment that is not itself required: the data
                    // does not fit this schema segment.
                    whatToReturn = false;
                }
                else if (noDataSeg && s_elem.Usage == Usage.OPTIONAL)
                {
                    //do nothing if i is false and OPTIONAL exists and has no data
                }
                else if (c_elem.ContainsData() && s_elem.Usage == Usage.NOTUSED)
                {
                    // A NOTUSED element that holds data rejects the match.
                    whatToReturn = false;
                }
                else
                {
                    // A value outside a non-empty accepted list rejects the match. The HL type
                    // check in the logging version is not repeated here.
                    if (s_elem.HasAcceptedValues() && !s_elem.InAcceptedValues(c_elem.DataValue))
                    {
                        whatToReturn = false;
                    }
                }
            }
            else
            {
                //we are outside the scope of the current segment, so return false - this forces the element we want to test to advance
                whatToReturn = false;
            }
            return whatToReturn;
        }

    }



}
