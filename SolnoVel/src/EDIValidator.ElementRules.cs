/*
 * Rewrites the usage or accepted-value lists of a segment definition's elements according to that
 * segment's semantic rules, each of which ties a dependent element (or one of its components) to a
 * base segment, element or component. For each rule the method looks up the last recorded
 * occurrence of the base segment in foundSegments and decides whether the rule's condition holds.
 * The condition is the base being present, the base being absent, or the base value passing
 * SimpleLogicProcessor.CheckCondition. It then writes either the rule's "then" outcome or its
 * "else" outcome into the dependent element. A LOCALCODE rule changes which values the element
 * accepts; any other rule changes the element's usage. All changes are made in place on the passed
 * segment's element objects, so code that reads those elements afterwards sees whatever the last
 * applicable rule left there.
 */
namespace SolnoVel
{
    using System;

    public sealed partial class EDIValidator
    {
        /// <summary>
        /// Rules are applied in list order, and a later rule aimed at the same dependent element
        /// overwrites what an earlier one wrote. Nothing is reset before the loop, so an element
        /// that no rule touches, or whose rule is skipped, keeps the usage and accepted values it
        /// held before the call. The method returns nothing; its whole effect is on
        /// segment.Elements.
        /// </summary>
        private void SetElementRules(DataSegment segment)
        {
            // The rule count is read once; the loop body never adds or removes rules, so the
            // cached count stays valid.
            int count = segment.Rules.Count;

            for (int j = 0; j < count; j++)
            {
                // Every branch below reads only this rule and the looked-up base segment, so one
                // rule's evaluation does not depend on another's, only the final written values
                // do.
                SemanticRule rule = segment.Rules[j];
                // The base segment is found by its ordinal position. A null result is treated as
                // the base segment being absent: for segment-level rules that picks the absent
                // outcome, and for element or component rules it makes the rule change nothing.
                LightWeightSegment foundSegment = this.foundSegments.GetLastOccurrence(rule.BaseSegmentPosition.SegmentOridinalPosition);
                int baseSegPos = rule.BaseSegmentPosition.SegmentOridinalPosition;
                // Positions are 1-based, which is why every index below subtracts 1. A composite
                // position of 0 means the position names a whole element rather than a component.
                int baseElePos = rule.BaseSegmentPosition.ElementOrdinalPosition;
                int baseCompPos = rule.BaseSegmentPosition.CompositeElementPosition;

                // A dependent element position of 0 names no element to change, and subtracting 1
                // from it would give index -1, so such rules are skipped before any other check.
                if (rule.DependentSegmentPosition.ElementOrdinalPosition == 0)
                    continue;
                else if (rule.BaseSegmentPosition.IsSegmentPosition())
                {
                    // For a segment-level base only EXISTS and NEXIST are handled; any other
                    // operator matches no case, leaves the segment unchanged and moves on to the
                    // next rule.
                    switch (rule.RuleOperator)
                    {
                        // With a segment-level base, presence alone decides: no element of the
                        // base segment is read.
                        case RuleOperator.EXISTS:

                            // Unlike the element and component branches further down, this path
                            // does not compare the dependent element position with
                            // segment.Elements.Count before indexing.
                            if (foundSegment != null)
                            {
                                // The rule's own Usage selects what is written. LOCALCODE replaces
                                // the accepted values, and anything else replaces the usage. The
                                // target is the dependent component when a nonzero component
                                // position is given and the element has that many components,
                                // otherwise the element itself. Example: dependent element 3,
                                // component 2 writes to Elements[2].Elements[1], but if element 3
                                // has only one component, 1 > 1 fails and element 3 itself
                                // receives the value.
                                if (rule.Usage == Usage.LOCALCODE)
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.AcceptedValues;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.AcceptedValues;
                                else
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.Usage;
                                else
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.Usage;
                            }
                            else
                            {
                                // The "else" outcome gives LOCALCODE rules DefaultValues instead
                                // of AcceptedValues, and gives other rules ElseUsage instead of
                                // Usage. Whether accepted values or usage is written is still
                                // chosen by rule.Usage, never by ElseUsage.
                                if (rule.Usage == Usage.LOCALCODE)
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.DefaultValues;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.DefaultValues;
                                else
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.ElseUsage;
                                else
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.ElseUsage;
                            }

                            // Leaves the switch and goes straight to the next rule.
                            continue;
                        // NEXIST is the mirror of EXISTS: the "then" outcome applies when no base
                        // segment occurrence was found.
                        case RuleOperator.NEXIST:

                            // A null lookup result is the satisfied case here; a found segment
                            // sends the rule to its "else" outcome below.
                            if (foundSegment == null)
                            {
                                // Same component-or-element targeting as the EXISTS branch, with
                                // AcceptedValues for LOCALCODE and Usage for other rules.
                                if (rule.Usage == Usage.LOCALCODE)
                                {
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.AcceptedValues;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.AcceptedValues;
                                }
                                else
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.Usage;
                                else
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.Usage;
                            }
                            else
                            {
                                // Base segment present, so NEXIST fails: DefaultValues for
                                // LOCALCODE rules, ElseUsage for others.
                                if (rule.Usage == Usage.LOCALCODE)
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.DefaultValues;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.DefaultValues;
                                else
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.ElseUsage;
                                else
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.ElseUsage;
                            }

                            // Ends this rule's handling; the element and component branches below
                            // are not evaluated for a segment-level base.
                            continue;
                    }
                }
                else if (foundSegment != null)
                {
                    // A component-level base reads one component of one element in the found
                    // segment. If the base position is neither a component nor an element
                    // position, the rule is skipped further down without any change.
                    if (rule.BaseSegmentPosition.IsCompositeElementPosition())
                    {

                        // All three bounds must hold before any indexing. Example: base element 2,
                        // component 3 and dependent element 5 need the found segment to have at
                        // least 2 elements, its element 2 to have at least 3 components, and the
                        // current segment to have at least 5 elements. The dependent component is
                        // checked separately at write time.
                        if (foundSegment.Elements.Count > baseElePos - 1 && foundSegment.Elements[baseElePos - 1].Elements.Count > baseCompPos - 1 && segment.Elements.Count > rule.DependentSegmentPosition.ElementOrdinalPosition - 1)
                        {
                            // EXISTS is decided by the base component carrying data, not by it
                            // merely being present in the parsed structure.
                            if (rule.RuleOperator == RuleOperator.EXISTS)
                            {
                                // ContainsData on the base component chooses between the "then"
                                // values (AcceptedValues or Usage) and the "else" values
                                // (DefaultValues or ElseUsage).
                                if (foundSegment.Elements[baseElePos - 1].Elements[baseCompPos - 1].ContainsData())
                                {
                                    if (rule.Usage == Usage.LOCALCODE)
                                        if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                            segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.AcceptedValues;
                                        else
                                            segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.AcceptedValues;
                                    else
                                        if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.Usage;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.Usage;
                                }
                                else
                                {
                                    // Base component present but empty, so the "else" outcome
                                    // applies.
                                    if (rule.Usage == Usage.LOCALCODE)
                                        if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                            segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.DefaultValues;
                                        else
                                            segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.DefaultValues;
                                    else
                                        if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.ElseUsage;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.ElseUsage;
                                }
                            }
                            else if (SimpleLogicProcessor.CheckCondition(foundSegment.Elements[baseElePos - 1].Elements[baseCompPos - 1].DataValue, rule.ConditionalValues, rule.RuleOperator))
                            {
                                // Every operator other than EXISTS reaches here when the bounds
                                // hold, NEXIST included. CheckCondition compares the component's
                                // DataValue with the rule's ConditionalValues under the rule's
                                // operator, and a true result writes the "then" outcome.
                                if (rule.Usage == Usage.LOCALCODE)
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.AcceptedValues;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.AcceptedValues;
                                else
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.Usage;
                                else
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.Usage;
                            }
                            else
                            {
                                // CheckCondition returned false, so the dependent element gets
                                // DefaultValues or ElseUsage.
                                if (rule.Usage == Usage.LOCALCODE)
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.DefaultValues;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.DefaultValues;
                                else
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.ElseUsage;
                                else
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.ElseUsage;
                            }
                        }
                        else if (rule.RuleOperator == RuleOperator.NEXIST && segment.Elements.Count > rule.DependentSegmentPosition.ElementOrdinalPosition - 1)
                        {
                            // This point is reached only when the bounds above failed, meaning the
                            // base element or component is missing from the found segment, and the
                            // operator is NEXIST; for any other operator a missing base changes
                            // nothing. The checks short-circuit left to right so that each index
                            // is used only after its count has been compared. Example: base
                            // element 4 in a found segment with 3 elements gives 3 < 4, so the
                            // first test is true and no element is indexed.
                            if (foundSegment.Elements.Count < baseElePos || foundSegment.Elements[baseElePos - 1].ContainsNoData() || foundSegment.Elements[baseElePos - 1].Elements.Count < baseCompPos || foundSegment.Elements[baseElePos - 1].Elements[baseCompPos - 1].ContainsNoData())
                            {
                                // Base element or component missing or empty, so NEXIST holds and
                                // the "then" outcome is written.
                                if (rule.Usage == Usage.LOCALCODE)
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.AcceptedValues;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.AcceptedValues;
                                else
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.Usage;
                                else
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.Usage;
                            }
                            else
                            {
                                // "Else" outcome for NEXIST, written with the same
                                // component-or-element targeting as every other branch.
                                if (rule.Usage == Usage.LOCALCODE)
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.DefaultValues;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.DefaultValues;
                                else
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.ElseUsage;
                                else
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.ElseUsage;
                            }
                            // Ends this rule; the element-level branch is not evaluated for a
                            // component-level base.
                            continue;
                        }
                    }
                    else if (rule.BaseSegmentPosition.IsElementPosition())
                    {
                        // Element-level base: the found segment must have the base element and the
                        // current segment the dependent element. Example: base element 1 and
                        // dependent element 2 need counts of at least 1 and 2.
                        if (foundSegment.Elements.Count > baseElePos - 1 && segment.Elements.Count > rule.DependentSegmentPosition.ElementOrdinalPosition - 1)
                        {
                            // As with components, EXISTS means the base element carries data, not
                            // just that it is present in the element list.
                            if (rule.RuleOperator == RuleOperator.EXISTS)
                            {
                                // ContainsData on the whole base element picks the outcome; its
                                // individual components are not inspected here.
                                if (foundSegment.Elements[baseElePos - 1].ContainsData())
                                {
                                    if (rule.Usage == Usage.LOCALCODE)
                                        if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                            segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.AcceptedValues;
                                        else
                                            segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.AcceptedValues;
                                    else
                                        if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.Usage;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.Usage;
                                }
                                else
                                {
                                    if (rule.Usage == Usage.LOCALCODE)
                                        if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                            segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.DefaultValues;
                                        else
                                            segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.DefaultValues;
                                    else
                                        if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.ElseUsage;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.ElseUsage;
                                }
                            }
                            else if (SimpleLogicProcessor.CheckCondition(foundSegment.Elements[baseElePos - 1].DataValue, rule.ConditionalValues, rule.RuleOperator))
                            {
                                // Any operator other than EXISTS, NEXIST included when the bounds
                                // hold, is decided by CheckCondition on the base element's
                                // DataValue against ConditionalValues.
                                if (rule.Usage == Usage.LOCALCODE)
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.AcceptedValues;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.AcceptedValues;
                                else
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.Usage;
                                else
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.Usage;
                            }
                            else
                            {
                                // Condition false: DefaultValues for LOCALCODE rules, ElseUsage
                                // for all others.
                                if (rule.Usage == Usage.LOCALCODE)
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.DefaultValues;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.DefaultValues;
                                else
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.ElseUsage;
                                else
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.ElseUsage;
                            }
                        }
                        else if (rule.RuleOperator == RuleOperator.NEXIST && segment.Elements.Count > rule.DependentSegmentPosition.ElementOrdinalPosition - 1)
                        {
                            // Reached only after the bounds check failed, with operator NEXIST and
                            // the dependent element in range. A base element that is beyond the
                            // found segment's element count, or present but empty, counts as
                            // absent, so the "then" outcome applies. The count test comes first so
                            // the index is never out of range.
                            if (foundSegment.Elements.Count < baseElePos || foundSegment.Elements[baseElePos - 1].ContainsNoData())
                            {
                                if (rule.Usage == Usage.LOCALCODE)
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.AcceptedValues;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.AcceptedValues;
                                else
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.Usage;
                                else
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.Usage;
                            }
                            else
                            {
                                if (rule.Usage == Usage.LOCALCODE)
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].AcceptedValues = rule.DefaultValues;
                                    else
                                        segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].AcceptedValues = rule.DefaultValues;
                                else
                                    if (rule.DependentSegmentPosition.CompositeElementPosition != 0 && segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements.Count > rule.DependentSegmentPosition.CompositeElementPosition - 1)
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Elements[rule.DependentSegmentPosition.CompositeElementPosition - 1].Usage = rule.ElseUsage;
                                else
                                    segment.Elements[rule.DependentSegmentPosition.ElementOrdinalPosition - 1].Usage = rule.ElseUsage;
                            }
                            // Ends this rule's handling and moves on to the next rule.
                            continue;
                        }
                    }
                    else
                        continue;
                }
            }

            // All results have already been written into segment's elements, so there is nothing
            // to return.
            return;
        }
    }
}
