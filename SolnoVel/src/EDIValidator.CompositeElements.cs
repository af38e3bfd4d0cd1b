/*
 * Validates the composite elements of an EDI segment against the loaded schema and records each
 * failure. CheckCompositeElement walks the schema's sub-elements and judges each one by its usage.
 * A present sub-element is also checked for length, data type, counter sequence, accepted and
 * unique values, and regex formats. The method then runs the composite's self rules over the
 * values it collected and passes any repetitions to CheckRepeatingCompositeElement, which runs the
 * same checks on each repetition. The checks share validator state: the compfoundElements
 * collection, the caller's elementPositionCounters, the AlreadyFoundValues lists on schema
 * sub-elements, and flags such as treatWarningsAsErrors. Every finding goes through LogError or
 * LogWarning, which drop duplicate keys and feed one counter that throws once a configured maximum
 * is reached.
 */
using System;
using System.Collections.Generic;

using System.Xml.XPath;
using System.Text.RegularExpressions;
using System.Linq;

namespace SolnoVel
{
    /// <summary>
    /// This class is used to Validate a segment set based on the EDI Schema Document
    /// </summary>
    public sealed partial class EDIValidator
    {
        /// <summary>
        /// Checks the format of a composite element 
        /// </summary>
        /// <param name="elementOrdinal">current element of the data segment being validated 1,2,3,..</param>
        /// <param name="sch_elem">Holds the schema - data element and its properties</param>
        /// <param name="elem">Represents the composite element being validated</param>
        /// <param name="sch_seg">Represents the Data Segment being Validated</param>
        private void CheckCompositeElement(DataSegment sch_seg, LightWeightElement elem, DataElement sch_elem, string segmentName, int elementOrdinal, Dictionary<string, int> elementPositionCounters)
        {
            // The loop follows the schema's sub-element list, not the input's, so a sub-element
            // the input lacks is still judged by its usage. Input sub-elements past the schema's
            // count are never visited. compfoundElements is a shared field that the repeating path
            // reuses, so it is cleared before this composite's values are collected. Each ordinal
            // i+1 is added at most once per pass.
            compfoundElements.Clear();

            // how many sub elements does this element have in the current segment
            int num_current_elements = elem.Elements.Count;

            // true if this composite element has data, could be the case where 
            // a composite element contains one element only
            bool elem_contains_data = elem.ContainsData();

            // iterate through the loaded schema rules on how many sub elements this composite element is supposed to have based on the schema
            for (int i = 0; i < sch_elem.Elements.Count; i++)
            {
                // data is directly in the composite
                if ((num_current_elements == 0) && elem_contains_data)
                {
                    // The input composite may have no separate sub-elements but still carry a
                    // value of its own. That value is converted into a single LightWeightElement
                    // and added as sub-element 1, so a composite written as one plain value is
                    // checked as if its first sub-element held it. This adds to elem.Elements
                    // itself, so the change remains after the call.
                    elem.Elements.Add((LightWeightElement)elem.DataValue);
                    // Refreshing the count lets the index tests below see the wrapped value at i =
                    // 0. Because the count is now 1, the wrap cannot happen again on later passes
                    // of the loop.
                    num_current_elements = elem.Elements.Count;
                }

                // An index the input does not reach is treated like an empty one (no data true,
                // data false). The branches below therefore handle "absent" and "empty" together,
                // except where they compare i with the count.
                bool elem_at_index_contains_no_data = true;
                bool elem_at_index_contains_data = false;
                if (i < num_current_elements)
                {
                    elem_at_index_contains_no_data = elem.Elements[i].ContainsNoData();
                    elem_at_index_contains_data = elem.Elements[i].ContainsData();
                }

                // if this number is greater than the number that was found, 
                // then mark it as missing, if it is defined as required
                if (((i < num_current_elements) && elem_at_index_contains_no_data) && (sch_elem.Elements[i].Usage == Usage.REQUIRED))
                {
                    // This branch catches a present but empty required sub-element. It is reported
                    // at currentSegmentPosition, while the absent case below uses the schema
                    // segment's Position. Apart from that, the two errors carry the same message
                    // and text.
                    LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementMissing, "Composite element[" + (i + 1).ToString() + "] Required", currentSegmentPosition, sch_seg);
                }

                // if this number is greater than the number that was found, 
                // then mark it as missing, if it is defined as required
                else if (((i >= num_current_elements) || elem_at_index_contains_no_data) && (sch_elem.Elements[i].Usage == Usage.REQUIRED))
                {
                    // Only an absent index reaches this branch, because a present empty required
                    // one was caught above. Example: the schema has 3 sub-elements, the input has
                    // 1, and sub-element 2 is required; at i = 1, 1 >= 1 holds, so an error is
                    // logged for ordinal 2.
                    LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementMissing, "Composite element[" + (i + 1).ToString() + "] Required", sch_seg.Position, sch_seg);
                }

                else if (((i >= num_current_elements) || elem_at_index_contains_no_data) && (sch_elem.Elements[i].Usage == Usage.OPTIONAL))
                {
                    // optional and not present, nothing to check
                }
                // if this number is less than the number that was found, 
                // then mark it as not used

                else if ((i < num_current_elements) && elem_at_index_contains_data && (sch_elem.Elements[i].Usage == Usage.NOTUSED))
                {
                    // Only a present sub-element with data is flagged as not used. An empty or
                    // absent NOTUSED sub-element falls through to the final else, where its index
                    // test decides what else runs.
                    LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementNotUsed, "Composite element[" + (i + 1).ToString() + "] is marked as NOT USED", sch_seg.Position, sch_seg);
                }

                // if this number is greater than the number that was found, 
                // then mark it as recommended

                else if (((i >= num_current_elements) || elem_at_index_contains_no_data) && (sch_elem.Elements[i].Usage == Usage.RECOMMENDED))
                {
                    // A recommended sub-element that is absent or empty is filed as an error or a
                    // warning, depending on treatWarningsAsErrors. Both paths count toward the
                    // same limit in IncreaseErrorWarningsCount.
                    if (treatWarningsAsErrors)
                    {
                        LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementRecommended, "Composite element[" + (i + 1).ToString() + "] is recommended", sch_seg.Position, sch_seg);
                    }
                    else
                    {
                        LogWarning(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementRecommended, "Composite element[" + (i + 1).ToString() + "] is recommended", sch_seg.Position, sch_seg);
                    }
                }

                else
                {
                    // if this number is less than the number that was found, 
                    // then check if its actually not recommended or used

                    if (i < num_current_elements)
                    {
                        // The final branch takes the cases not matched above. Examples are present
                        // sub-elements with data under REQUIRED, OPTIONAL, RECOMMENDED or
                        // NOTRECOMMENDED, and empty or absent ones under NOTUSED or
                        // NOTRECOMMENDED. Value checks run only when the index exists. A present
                        // NOTRECOMMENDED value is reported the same way a missing recommended one
                        // is, as a warning or an error.
                        if (elem_at_index_contains_data && (sch_elem.Elements[i].Usage == Usage.NOTRECOMMENDED))
                        {
                            if (treatWarningsAsErrors)
                            {
                                LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementNotRecommended, "Composite element[" + (i + 1).ToString() + "] is not recommended at this position", sch_seg.Position, sch_seg);
                            }
                            else
                            {
                                LogWarning(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementNotRecommended, "Composite element[" + (i + 1).ToString() + "] is not recommended at this position", sch_seg.Position, sch_seg);
                            }
                        }

                        // Length limits apply to a required sub-element, or to an optional or
                        // not-recommended one that has data. A required sub-element reaching this
                        // point always has data, since empty and absent required ones were caught
                        // earlier. A RECOMMENDED sub-element with data does not meet this
                        // condition, so it skips the length, type and counter checks.
                        if (checkMinMaxRequirements)
                        {
                            if ((sch_elem.Elements[i].Usage == Usage.REQUIRED) || ((elem_at_index_contains_data) && ((sch_elem.Elements[i].Usage == Usage.OPTIONAL) || (sch_elem.Elements[i].Usage == Usage.NOTRECOMMENDED))))
                            {
                                // Length is the character count of the raw value, and the two
                                // tests are independent. Example: with MinimumLength 2 and
                                // MaximumLength 3, "A" fails the first test, "ABCD" fails the
                                // second, and "AB" passes both.
                                if (elem.Elements[i].DataValue.Length < sch_elem.Elements[i].MinimumLength)
                                {
                                    LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementLessThanMinimumLength, "Minimum length is " + sch_elem.Elements[i].MinimumLength.ToString(), sch_seg.Position, sch_seg);
                                }
                                if (elem.Elements[i].DataValue.Length > sch_elem.Elements[i].MaximumLength)
                                {
                                    LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementGreaterThanMaximumLength, "Maximum length is " + sch_elem.Elements[i].MaximumLength.ToString(), sch_seg.Position, sch_seg);
                                }
                            }
                        }
                        // Data type checks use the same usage condition as the length checks and
                        // run only when checkDataTypeRequirements is set.
                        if (checkDataTypeRequirements)
                        {
                            if ((sch_elem.Elements[i].Usage == Usage.REQUIRED) || ((elem_at_index_contains_data) && ((sch_elem.Elements[i].Usage == Usage.OPTIONAL) || (sch_elem.Elements[i].Usage == Usage.NOTRECOMMENDED))))
                            {
                                string val = elem.Elements[i].DataValue;

                                // Trailing-space detection is left to CheckTrailingString, which
                                // receives the schema sub-element as well as the value. It is
                                // reported apart from any type error in the switch below, so one
                                // value can log both.
                                if (CheckTrailingString(sch_elem.Elements[i], val))
                                    LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.CompositeInvalidTextValue, val + " contains trailing spaces", sch_seg.Position, sch_seg);

                                // Only the listed data types are checked; a DataType not named in
                                // the switch gets no type check here. Which strings pass is
                                // decided entirely by the DataTypeChecker methods.
                                switch (sch_elem.Elements[i].DataType)
                                {
                                    case ElementDataType.NUMERIC:
                                        if (!DataTypeChecker.IsInteger(val))
                                        {
                                            LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidIntegerValue, val + " is not a valid integer", sch_seg.Position, sch_seg);
                                        }
                                        break;
                                    case ElementDataType.DECIMAL:
                                        if (!DataTypeChecker.IsRealNumber(val))
                                        {
                                            LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidDecimalValue, val + " is not a valid decimal", sch_seg.Position, sch_seg);
                                        }
                                        break;
                                    case ElementDataType.ALPHABETIC:
                                        if (!DataTypeChecker.IsAlpha(val))
                                        {
                                            LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidAlphabeticValue, val + " is not a valid alphabetic character", sch_seg.Position, sch_seg);
                                        }
                                        break;
                                    // POSITIVE_NUMERIC is tested with IsWholeNumber, and
                                    // NEGATIVE_NUMERIC below with IsNegativeWholeNumber; each logs
                                    // its own message.
                                    case ElementDataType.POSITIVE_NUMERIC:
                                        if (!DataTypeChecker.IsWholeNumber(val))
                                        {
                                            LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidPositiveNumberValue, val + " is not a valid positive number", sch_seg.Position, sch_seg);
                                        }
                                        break;
                                    case ElementDataType.NEGATIVE_NUMERIC:
                                        if (!DataTypeChecker.IsNegativeWholeNumber(val))
                                        {
                                            LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidNegativeNumberValue, val + " is not a valid negative number", sch_seg.Position, sch_seg);
                                        }
                                        break;
                                    case ElementDataType.DATETIME:
                                        if (!DataTypeChecker.IsValidDate(val))
                                        {
                                            LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidDateValue, val + " is not a valid date (YYMMDD)", sch_seg.Position, sch_seg);
                                        }
                                        break;
                                    case ElementDataType.TIME:
                                        if (!DataTypeChecker.IsValidTime(val))
                                        {
                                            LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidTimeValue, val + " is not a valid time (HHMM)", sch_seg.Position, sch_seg);
                                        }
                                        break;
                                }
                            }
                        }

                        // Counter sub-elements must number their occurrences 1, 2, 3 and so on.
                        // The usage condition matches the length check, so only values that reach
                        // the else with data are counted.
                        if ((sch_elem.Elements[i].Usage == Usage.REQUIRED) || ((elem_at_index_contains_data) && ((sch_elem.Elements[i].Usage == Usage.OPTIONAL) || (sch_elem.Elements[i].Usage == Usage.NOTRECOMMENDED))))
                        {
                            if (sch_elem.Elements[i].Counter)
                            {
                                // The key joins segment ordinal, element ordinal and sub-element
                                // ordinal with colons. Example: "4:2:1" for segment ordinal 4,
                                // element 2, sub-element 1. The caller owns
                                // elementPositionCounters, so counting continues across every call
                                // that shares the dictionary, including the repetitions checked in
                                // CheckRepeatingCompositeElement.
                                string compositeCounterKey = sch_seg.OrdinalNumber.ToString() + ":" + elementOrdinal.ToString() + ":" + (i + 1).ToString();

                                if (elementPositionCounters.ContainsKey(compositeCounterKey))
                                {
                                    // On a repeat visit the value must equal the stored count plus
                                    // one. The expected number is stored even when the value is
                                    // wrong, so one bad value gives one error and the sequence
                                    // stays in step. Example: values 1, 5, 3 → the second expects
                                    // 2 and errors, the third expects 3 and passes.
                                    int expectedPosition = elementPositionCounters[compositeCounterKey];
                                    expectedPosition += 1;

                                    // The comparison is on text, so "02" does not equal the
                                    // expected "2".
                                    if (elem.Elements[i].DataValue != expectedPosition.ToString())
                                    {
                                        // This error is logged with the sub-element position in
                                        // the element-ordinal slot, 0 as the composite ordinal,
                                        // and sch_seg.Name instead of segmentName.
                                        LogError(lineNumber, currentLoop.Name, sch_seg.Name, (i + 1), 0, EDIValidationMessage.CompositeElementHasWrongValue, "Value should be " + expectedPosition.ToString(), sch_seg.Position, sch_seg);
                                    }
                                    elementPositionCounters[compositeCounterKey] = expectedPosition;
                                }
                                else
                                {
                                    // The first occurrence for a key must be exactly the string
                                    // "1". The count then starts at 1 whatever the value held.
                                    if (elem.Elements[i].DataValue != "1")
                                    {
                                        LogError(lineNumber, currentLoop.Name, sch_seg.Name, (i + 1), 0, EDIValidationMessage.CompositeElementHasWrongValue, "Value should be 1", sch_seg.Position, sch_seg);
                                    }
                                    elementPositionCounters.Add(compositeCounterKey, 1);
                                }
                            }
                        }

                        // Accepted-value checks run for every present sub-element reaching this
                        // branch, whatever its usage.
                        if (sch_elem.Elements[i].HasAcceptedValues())
                        {
                            if (!sch_elem.Elements[i].InAcceptedValues(elem.Elements[i].DataValue))
                            {
                                LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementHasWrongValue, elem.Elements[i].DataValue + " not valid. Accepted value(s) are " + sch_elem.Elements[i].GetAcceptedValues(), sch_seg.Position, sch_seg);
                            }
                            else
                            {
                                // Uniqueness is checked only for values that passed the
                                // accepted-value test. Seen values are kept on the schema
                                // sub-element's AlreadyFoundValues, so the check spans every
                                // composite validated against this same schema object, not just
                                // this one.
                                if (sch_elem.Elements[i].UniqueValueOnRepetition)
                                {
                                    if (sch_elem.Elements[i].AlreadyHasValue(elem.Elements[i].DataValue))
                                    {
                                        LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementValueAlreadyEntered, elem.Elements[i].DataValue + " already entered", sch_seg.Position, sch_seg);
                                    }
                                    else
                                    {
                                        // A value is recorded only the first time it is seen.
                                        // Later duplicates log an error without being added again.
                                        sch_elem.Elements[i].AlreadyFoundValues.Add(elem.Elements[i].DataValue);
                                    }
                                }
                            }
                        }

                        // Only sub-elements with data are collected, keyed by their 1-based
                        // ordinal, for the self-rule checks after the loop.
                        if (elem.Elements[i].ContainsData())
                        {
                            compfoundElements.Add(i + 1, elem.Elements[i].DataValue);
                        }
                    }

                    // Runs the schema's format rules for sub-element i.
                    // CheckCompositeElementFormat decides from each rule's pivot whether the rule
                    // applies.
                    CheckCompositeElementFormat(sch_seg, segmentName, elementOrdinal, sch_elem, elem, i);
                }
            }
            // Self rules are read from the first schema sub-element and checked against all the
            // values collected above. The guard keeps a composite with no schema sub-elements from
            // indexing Elements[0].
            if (sch_elem.Elements.Count > 0)
            {
                // SelfRules and GeneralSelfRules are checked in that order, with the same
                // collected values and element ordinal.
                CheckSelfRules(compfoundElements, sch_seg, sch_elem.Elements[0].SelfRules, elementOrdinal);
                CheckSelfRules(compfoundElements, sch_seg, sch_elem.Elements[0].GeneralSelfRules, elementOrdinal);
            }

            // Repetitions come last because they clear and refill compfoundElements. Running them
            // earlier would leave the self rules above looking at a repetition's values.
            CheckRepeatingCompositeElement(sch_seg, elem, sch_elem, segmentName, elementOrdinal, elementPositionCounters);
        }

        /// <summary>
        /// Applies the same usage, length, type, counter, accepted-value and format checks to each
        /// repetition of the composite. Each repetition is a separate list of sub-elements. No
        /// plain value is wrapped here, so an empty repetition has every sub-element treated as
        /// absent.
        /// </summary>
        private void CheckRepeatingCompositeElement(DataSegment sch_seg, LightWeightElement compositeElement, DataElement sch_elem, string segmentName, int elementOrdinal, Dictionary<string, int> elementPositionCounters)
        {
            // The method returns at once when the element has no repeating composite elements.
            if (!compositeElement.HasRepeatingCompositeElements) { return; }

            for (int outerCount = 0; outerCount < compositeElement.RepeatingCompositeElements.Count; outerCount++)
            {
                List<LightWeightElement> lightEle = compositeElement.RepeatingCompositeElements[outerCount];

                // Each repetition collects its own values for its own self-rule check, so the
                // shared collection is cleared once per repetition.
                compfoundElements.Clear();


                // iterate through the loaded schema rules on how many sub elements this composite element is supposed to have based on the schema
                for (int i = 0; i < sch_elem.Elements.Count; i++)
                {
                    // An index beyond this repetition's list gives null. Every test below that
                    // reads elem is guarded by i < Count or is short-circuited by i >= Count, so
                    // null is never dereferenced in this method.
                    LightWeightElement elem = (i < lightEle.Count) ? lightEle[i] : null;

                    // if this number is greater than the number that was found, 
                    // then mark it as missing, if it is defined as required

                    if (((i < lightEle.Count) && elem.ContainsNoData()) && (sch_elem.Elements[i].Usage == Usage.REQUIRED))
                    {
                        // The branch order matches CheckCompositeElement: a present but empty
                        // required sub-element uses currentSegmentPosition, and an absent one uses
                        // the schema position.
                        LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementMissing, "Composite element[" + (i + 1).ToString() + "] Required", currentSegmentPosition, sch_seg);
                    }
                    // if this number is greater than the number that was found, 
                    // then mark it as missing, if it is defined as required

                    else if (((i >= lightEle.Count) || elem.ContainsNoData()) && (sch_elem.Elements[i].Usage == Usage.REQUIRED))
                    {
                        LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementMissing, "Composite element[" + (i + 1).ToString() + "] Required", sch_seg.Position, sch_seg);
                    }
                    else if (((i >= lightEle.Count) || elem.ContainsNoData()) && (sch_elem.Elements[i].Usage == Usage.OPTIONAL))
                    {
                        // optional and not present, nothing to check
                    }
                    // if this number is less than the number that was found, 
                    // then mark it as not used

                    else if ((i < lightEle.Count) && elem.ContainsData() && (sch_elem.Elements[i].Usage == Usage.NOTUSED))
                    {
                        LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementNotUsed, "Composite element[" + (i + 1).ToString() + "] is marked as NOT USED", sch_seg.Position, sch_seg);
                    }
                    // if this number is greater than the number that was found, 
                    // then mark it as recommended

                    else if (((i >= lightEle.Count) || elem.ContainsNoData()) && (sch_elem.Elements[i].Usage == Usage.RECOMMENDED))
                    {
                        // As in the first pass, treatWarningsAsErrors chooses between the error
                        // and warning collections for a missing recommended sub-element.
                        if (treatWarningsAsErrors)
                        {
                            LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementRecommended, "Composite element[" + (i + 1).ToString() + "] is recommended", sch_seg.Position, sch_seg);
                        }
                        else
                        {
                            LogWarning(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementRecommended, "Composite element[" + (i + 1).ToString() + "] is recommended", sch_seg.Position, sch_seg);
                        }
                    }
                    else
                    {
                        // if this number is less than the number that was found, 
                        // then check if its actually not recommended or used

                        if (i < lightEle.Count)
                        {
                            // A not-recommended value that is present with data is reported here.
                            // Like the other checks below, this needs i < Count, which the
                            // enclosing test guarantees.
                            if (elem.ContainsData() && (sch_elem.Elements[i].Usage == Usage.NOTRECOMMENDED))
                            {

                                if (treatWarningsAsErrors)
                                {
                                    LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementNotRecommended, "Composite element[" + (i + 1).ToString() + "] is not recommended at this position", sch_seg.Position, sch_seg);
                                }
                                else
                                {
                                    LogWarning(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementNotRecommended, "Composite element[" + (i + 1).ToString() + "] is not recommended at this position", sch_seg.Position, sch_seg);
                                }
                            }

                            if (checkMinMaxRequirements)
                            {
                                // lightEle[i] and elem are the same object here, because i < Count
                                // holds inside this block.
                                if ((sch_elem.Elements[i].Usage == Usage.REQUIRED) || ((lightEle[i].ContainsData()) && ((sch_elem.Elements[i].Usage == Usage.OPTIONAL) || (sch_elem.Elements[i].Usage == Usage.NOTRECOMMENDED))))
                                {
                                    if (elem.DataValue.Length < sch_elem.Elements[i].MinimumLength)
                                    {
                                        LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.CompositeElementLessThanMinimumLength, "Minimum length is " + sch_elem.Elements[i].MinimumLength.ToString(), sch_seg.Position, sch_seg);
                                    }
                                    if (elem.DataValue.Length > sch_elem.Elements[i].MaximumLength)
                                    {
                                        LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.CompositeElementGreaterThanMaximumLength, "Maximum length is " + sch_elem.Elements[i].MaximumLength.ToString(), sch_seg.Position, sch_seg);
                                    }
                                }
                            }
                            // The type checks repeat the first pass exactly, including the
                            // trailing-space test and the same DataTypeChecker calls.
                            if (checkDataTypeRequirements)
                            {
                                if ((sch_elem.Elements[i].Usage == Usage.REQUIRED) || ((lightEle[i].ContainsData()) && ((sch_elem.Elements[i].Usage == Usage.OPTIONAL) || (sch_elem.Elements[i].Usage == Usage.NOTRECOMMENDED))))
                                {
                                    string val = elem.DataValue;

                                    if (CheckTrailingString(sch_elem.Elements[i], val))
                                        LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.CompositeInvalidTextValue, val + " contains trailing spaces", sch_seg.Position, sch_seg);

                                    switch (sch_elem.Elements[i].DataType)
                                    {
                                        case ElementDataType.NUMERIC:
                                            if (!DataTypeChecker.IsInteger(val))
                                            {
                                                LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidIntegerValue, val + " is not a valid integer", sch_seg.Position, sch_seg);
                                            }
                                            break;
                                        case ElementDataType.DECIMAL:
                                            if (!DataTypeChecker.IsRealNumber(val))
                                            {
                                                LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidDecimalValue, val + " is not a valid decimal", sch_seg.Position, sch_seg);
                                            }
                                            break;
                                        case ElementDataType.ALPHABETIC:
                                            if (!DataTypeChecker.IsAlpha(val))
                                            {
                                                LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidAlphabeticValue, val + " is not a valid alphabetic character", sch_seg.Position, sch_seg);
                                            }
                                            break;
                                        case ElementDataType.POSITIVE_NUMERIC:
                                            if (!DataTypeChecker.IsWholeNumber(val))
                                            {
                                                LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidPositiveNumberValue, val + " is not a valid positive number", sch_seg.Position, sch_seg);
                                            }
                                            break;
                                        case ElementDataType.NEGATIVE_NUMERIC:
                                            if (!DataTypeChecker.IsNegativeWholeNumber(val))
                                            {
                                                LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidNegativeNumberValue, val + " is not a valid negative number", sch_seg.Position, sch_seg);
                                            }
                                            break;
                                        case ElementDataType.DATETIME:
                                            if (!DataTypeChecker.IsValidDate(val))
                                            {
                                                LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidDateValue, val + " is not a valid date (YYMMDD)", sch_seg.Position, sch_seg);
                                            }
                                            break;
                                        case ElementDataType.TIME:
                                            if (!DataTypeChecker.IsValidTime(val))
                                            {
                                                LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, (i + 1), EDIValidationMessage.InvalidTimeValue, val + " is not a valid time (HHMM)", sch_seg.Position, sch_seg);
                                            }
                                            break;
                                    }
                                }
                            }

                            if ((sch_elem.Elements[i].Usage == Usage.REQUIRED) || ((lightEle[i].ContainsData()) && ((sch_elem.Elements[i].Usage == Usage.OPTIONAL) || (sch_elem.Elements[i].Usage == Usage.NOTRECOMMENDED))))
                            {
                                if (sch_elem.Elements[i].Counter)
                                {
                                    // The key is the same as in the first pass, so repetitions
                                    // continue the count. If the composite's first occurrence held
                                    // 1, the first repetition must hold 2 and the next must hold
                                    // 3.
                                    string compositeCounterKey = sch_seg.OrdinalNumber.ToString() + ":" + elementOrdinal.ToString() + ":" + (i + 1).ToString();

                                    if (elementPositionCounters.ContainsKey(compositeCounterKey))
                                    {
                                        int expectedPosition = elementPositionCounters[compositeCounterKey];
                                        expectedPosition += 1;

                                        if (lightEle[i].DataValue != expectedPosition.ToString())
                                        {
                                            LogError(lineNumber, currentLoop.Name, sch_seg.Name, (i + 1), 0, EDIValidationMessage.CompositeElementHasWrongValue, "Value should be " + expectedPosition.ToString(), sch_seg.Position, sch_seg);
                                        }
                                        elementPositionCounters[compositeCounterKey] = expectedPosition;
                                    }
                                    else
                                    {
                                        if (lightEle[i].DataValue != "1")
                                        {
                                            LogError(lineNumber, currentLoop.Name, sch_seg.Name, (i + 1), 0, EDIValidationMessage.CompositeElementHasWrongValue, "Value should be 1", sch_seg.Position, sch_seg);
                                        }
                                        elementPositionCounters.Add(compositeCounterKey, 1);
                                    }
                                }
                            }

                            // The accepted-value test again runs for any present sub-element in
                            // this branch, whatever its usage.
                            if (sch_elem.Elements[i].HasAcceptedValues())
                            {
                                if (!sch_elem.Elements[i].InAcceptedValues(lightEle[i].DataValue))
                                {
                                    LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementHasWrongValue, lightEle[i].DataValue + " not valid. Accepted value(s) are " + sch_elem.Elements[i].GetAcceptedValues(), sch_seg.Position, sch_seg);
                                }
                                else
                                {
                                    if (sch_elem.Elements[i].UniqueValueOnRepetition)
                                    {
                                        // Because the seen values live on the schema sub-element,
                                        // a value that already appeared in the first occurrence or
                                        // in an earlier repetition is reported as already entered.
                                        if (sch_elem.Elements[i].AlreadyHasValue(lightEle[i].DataValue))
                                        {
                                            LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementValueAlreadyEntered, lightEle[i].DataValue + " already entered", sch_seg.Position, sch_seg);
                                        }
                                        else
                                        {
                                            sch_elem.Elements[i].AlreadyFoundValues.Add(lightEle[i].DataValue);
                                        }
                                    }
                                }
                            }
                            // This collects the repetition's values with data, keyed by 1-based
                            // ordinal, for the self rules run after its loop.
                            if (lightEle[i].ContainsData())
                            {
                                compfoundElements.Add(i + 1, lightEle[i].DataValue);
                            }
                        }
                        // Format rules are checked against this repetition's list, so a pivot is
                        // read from the same repetition, not from the first occurrence.
                        CheckCompositeRepeatingElementFormat(sch_seg, lightEle, segmentName, elementOrdinal, sch_elem, i);
                    }
                }

                // Self rules run once per repetition, against that repetition's values only.
                if (sch_elem.Elements.Count > 0)
                {
                    CheckSelfRules(compfoundElements, sch_seg, sch_elem.Elements[0].SelfRules, elementOrdinal);
                    CheckSelfRules(compfoundElements, sch_seg, sch_elem.Elements[0].GeneralSelfRules, elementOrdinal);
                }
            }
        }

        /// <summary>
        /// Checks sub-element i of a composite against each format rule on its schema entry. A
        /// rule's PivotElementOrdinal decides when it applies. 0 means always. Otherwise the
        /// 1-based sub-element it names must equal PivotElementValue, or that value must be a
        /// single space, in which case the rule applies whatever the pivot holds. A rule passes if
        /// any one of its patterns matches.
        /// </summary>
        private void CheckCompositeElementFormat(DataSegment sch_seg, string segmentName, int elementOrdinal, DataElement schema_composite_parent_elem, LightWeightElement current_composite_parent_elem, int i)
        {
            int formatCount = schema_composite_parent_elem.Elements[i].FormatCollection.Count;

            for (int j = 0; j < formatCount; j++)
            {
                ElementFormat comp_element_format = schema_composite_parent_elem.Elements[i].FormatCollection[j];

                // A rule is skipped when its pivot ordinal points past the sub-elements present,
                // so an absent pivot never selects a rule. Pivot 0 gives -1, which is always below
                // the count.
                if ((comp_element_format.PivotElementOrdinal - 1) < current_composite_parent_elem.Elements.Count)
                {

                    if (comp_element_format.PivotElementOrdinal == 0)
                    {
                        bool is_correct_pattern_found_ord0 = false;

                        int individualFormatCount = comp_element_format.FormatCollection.Count;

                        for (int k = 0; k < individualFormatCount; k++)
                        {
                            // The patterns of one rule are alternatives: the search stops at the
                            // first one that matches.
                            var ind_element_format = comp_element_format.FormatCollection[k];

                            //compare element contents with composite element format
                            bool result = Regex.IsMatch(current_composite_parent_elem.Elements[i].DataValue, ind_element_format.Pattern);

                            // Regex.IsMatch succeeds if the pattern matches anywhere in the value.
                            // A pattern needs ^ and $ anchors to demand a whole-value match;
                            // without them, "1234" matches the pattern \d{2}.
                            if (result)
                            {
                                is_correct_pattern_found_ord0 = true;

                                break;
                            }
                        }

                        if (!is_correct_pattern_found_ord0)
                        {
                            // Every failed rule for this sub-element builds the same LogError key.
                            // If several rules fail, only the first one's pattern list is kept.
                            LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementDataFormatInvalid, "'" + current_composite_parent_elem.Elements[i].DataValue + "' does not match pattern(s)[" + comp_element_format.GetElementFormats(',') + "]", currentSegmentPosition, sch_seg);
                        }
                    }
                    else
                    {
                        // Example: a rule with pivot 1 and value "D8" applies only when
                        // sub-element 1 reads exactly "D8". String == is an ordinal,
                        // case-sensitive comparison, so "d8" does not select it.
                        if ((current_composite_parent_elem.Elements[comp_element_format.PivotElementOrdinal - 1].DataValue == comp_element_format.PivotElementValue) || (comp_element_format.PivotElementValue == " "))
                        {
                            bool is_correct_pattern_found_ord1 = false;

                            int individualFormatCount = comp_element_format.FormatCollection.Count;

                            for (int k = 0; k < individualFormatCount; k++)
                            {
                                var ind_element_format = comp_element_format.FormatCollection[k];

                                //compare element contents with composite element format
                                bool result = Regex.IsMatch(current_composite_parent_elem.Elements[i].DataValue, ind_element_format.Pattern);

                                if (result)
                                {
                                    is_correct_pattern_found_ord1 = true;
                                    break;
                                }
                            }

                            // The error lists every pattern of the rule, joined with commas, and
                            // is reported at currentSegmentPosition rather than the schema
                            // position.
                            if (!is_correct_pattern_found_ord1)
                            {
                                LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementDataFormatInvalid, "'" + current_composite_parent_elem.Elements[i].DataValue + "' does not match pattern(s)[" + comp_element_format.GetElementFormats(',') + "]", currentSegmentPosition, sch_seg);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same format logic as CheckCompositeElementFormat on one repetition's list of
        /// sub-elements instead of the composite's Elements.
        /// </summary>
        private void CheckCompositeRepeatingElementFormat(DataSegment sch_seg, List<LightWeightElement> elems, string segmentName, int elementOrdinal, DataElement schema_composite_parent_elem, int i)
        {
            int formatCount = schema_composite_parent_elem.Elements[i].FormatCollection.Count;

            for (int j = 0; j < formatCount; j++)
            {
                ElementFormat comp_element_format = schema_composite_parent_elem.Elements[i].FormatCollection[j];

                // The pivot bound is checked against the repetition's own count, so a pivot absent
                // from this repetition skips the rule.
                if ((comp_element_format.PivotElementOrdinal - 1) < elems.Count)
                {

                    if (comp_element_format.PivotElementOrdinal == 0)
                    {
                        bool is_correct_pattern_found_ord0 = false;

                        int individualFormatCount = comp_element_format.FormatCollection.Count;

                        for (int k = 0; k < individualFormatCount; k++)
                        {
                            var ind_element_format = comp_element_format.FormatCollection[k];

                            //compare element contents with composite element format
                            bool result = Regex.IsMatch(elems[i].DataValue, ind_element_format.Pattern);

                            if (result)
                            {
                                is_correct_pattern_found_ord0 = true;

                                break;
                            }
                        }

                        if (!is_correct_pattern_found_ord0)
                        {
                            LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementDataFormatInvalid, "'" + elems[i].DataValue + "' does not match pattern(s)[" + comp_element_format.GetElementFormats(',') + "]", currentSegmentPosition, sch_seg);
                        }
                    }
                    else
                    {
                        // Example: with a pivot value of a single space, the rule applies to every
                        // repetition whose pivot index exists, whatever that pivot holds.
                        if ((elems[comp_element_format.PivotElementOrdinal - 1].DataValue == comp_element_format.PivotElementValue) || (comp_element_format.PivotElementValue == " "))
                        {
                            bool is_correct_pattern_found_ord1 = false;

                            int individualFormatCount = comp_element_format.FormatCollection.Count;

                            for (int k = 0; k < individualFormatCount; k++)
                            {
                                var ind_element_format = comp_element_format.FormatCollection[k];

                                //compare element contents with composite element format
                                bool result = Regex.IsMatch(elems[i].DataValue, ind_element_format.Pattern);

                                if (result)
                                {
                                    is_correct_pattern_found_ord1 = true;
                                    break;
                                }
                            }

                            if (!is_correct_pattern_found_ord1)
                            {
                                LogError(lineNumber, currentLoop.Name, segmentName, elementOrdinal, i + 1, EDIValidationMessage.CompositeElementDataFormatInvalid, "'" + elems[i].DataValue + "' does not match pattern(s)[" + comp_element_format.GetElementFormats(',') + "]", currentSegmentPosition, sch_seg);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error once per key built from the line, loop, segment, element and
        /// sub-element ordinals and the message. A later error with the same key is dropped along
        /// with its description, so the first description wins.
        /// </summary>
        internal void LogError(int lineNumber, string loopName, string segmentName, int elementOrdinal, int compositeElementOrdinal, EDIValidationMessage message, string description, string position, DataSegment seg_schema)
        {
            string key = lineNumber.ToString() + loopName + segmentName + elementOrdinal.ToString() + compositeElementOrdinal.ToString() + message.ToString();
            if (!dicErrors.ContainsKey(key))
            {
                // The new error also captures the current ST and GS segments and numSegments,
                // taken from the validator's state at the moment of logging.
                var newError = new EDIError(lineNumber, loopName, segmentName, elementOrdinal, compositeElementOrdinal, message, description, currentSTSegment, currentGSSegment, position, numSegments, seg_schema);
                // SegmentSchema is set from currentSegmentSchema, while the descriptions below are
                // looked up from the seg_schema argument.
                newError.SegmentSchema = currentSegmentSchema;
                // ValidatingSegment is currentValidatingSegment, or curr_Seg when that is null.
                newError.ValidatingSegment = currentValidatingSegment ?? curr_Seg;
                // When the schema segment is the only one in its loop, the error's Loop is set to
                // its Segment. The loop description below is then looked up from that value.
                if (newError.SegmentSchema != null && newError.SegmentSchema.OnlySegmentInLoop)
                {
                    newError.Loop = newError.Segment;
                }
                newError.LoopDescription = ediRuleReader.GetLoopDescription(newError.Loop);
                newError.SegmentDescription = ediRuleReader.GetSegmentDescription(seg_schema);
                newError.ElementDescription = ediRuleReader.GetElementDescription(seg_schema, elementOrdinal);
                // The three-argument lookup takes the sub-element ordinal, which some callers in
                // this class pass as 0.
                newError.CompositeElementDescription = ediRuleReader.GetElementDescription(seg_schema, elementOrdinal, compositeElementOrdinal);

                // The error goes into the dictionary, used for the duplicate test, and into the
                // list, which keeps insertion order. Both happen before counting, so the entry
                // that reaches the limit is already recorded when the exception is thrown.
                dicErrors.Add(key, newError);
                errors.Add(newError);

                IncreaseErrorWarningsCount();
            }
        }

        /// <summary>
        /// Logs a prebuilt error, using its ToString() text as the duplicate key. An existing
        /// SegmentSchema is kept and is filled from currentSegmentSchema only when null; the
        /// descriptions come from that schema.
        /// </summary>
        internal void LogError(EDIError newError, bool checkForMaximum = true)
        {
            if (!dicErrors.ContainsKey(newError.ToString()))
            {
                if (newError.SegmentSchema == null)
                {
                    newError.SegmentSchema = currentSegmentSchema;
                }
                newError.ValidatingSegment = currentValidatingSegment ?? curr_Seg;
                if (newError.SegmentSchema != null && newError.SegmentSchema.OnlySegmentInLoop)
                {
                    newError.Loop = newError.Segment;
                }
                newError.LoopDescription = ediRuleReader.GetLoopDescription(newError.Loop);
                newError.SegmentDescription = ediRuleReader.GetSegmentDescription(newError.SegmentSchema);
                newError.ElementDescription = ediRuleReader.GetElementDescription(newError.SegmentSchema, newError.ElementOrdinal);
                newError.CompositeElementDescription = ediRuleReader.GetElementDescription(newError.SegmentSchema, newError.ElementOrdinal, newError.CompositeElementOrdinal);
                dicErrors.Add(newError.ToString(), newError);
                errors.Add(newError);
                // With checkForMaximum false the error is stored but does not count toward
                // MaxErrorsBeforeThrowingException.
                if (checkForMaximum)
                {
                    IncreaseErrorWarningsCount();
                }
            }
        }

        /// <summary>
        /// Uses the same key scheme as LogError but a separate dicWarnings, so an error and a
        /// warning with the same key can both be recorded. Warnings count toward the same limit as
        /// errors.
        /// </summary>
        private void LogWarning(int lineNumber, string loopName, string segmentName, int elementOrdinal, int compositeElementOrdinal, EDIValidationMessage message, string description, string position, DataSegment segSchema)
        {
            string key = lineNumber.ToString() + loopName + segmentName + elementOrdinal.ToString() + compositeElementOrdinal.ToString() + message.ToString();
            if (!dicWarnings.ContainsKey(key))
            {
                var newWarning = new EDIWarning(lineNumber, loopName, segmentName, elementOrdinal, compositeElementOrdinal, message, description, currentSTSegment, currentGSSegment, position, numSegments, segSchema);
                newWarning.SegmentSchema = currentSegmentSchema;
                newWarning.ValidatingSegment = currentValidatingSegment ?? curr_Seg;
                if (newWarning.SegmentSchema != null && newWarning.SegmentSchema.OnlySegmentInLoop)
                {
                    newWarning.Loop = newWarning.Segment;
                }
                // The loop description comes from the loopName argument, not from the Loop that
                // may have been replaced just above.
                newWarning.LoopDescription = ediRuleReader.GetLoopDescription(loopName);
                newWarning.SegmentDescription = ediRuleReader.GetSegmentDescription(newWarning.SegmentSchema);
                newWarning.ElementDescription = ediRuleReader.GetElementDescription(newWarning.SegmentSchema, elementOrdinal);
                newWarning.CompositeElementDescription = ediRuleReader.GetElementDescription(newWarning.SegmentSchema, elementOrdinal, compositeElementOrdinal);
                // The warning is cast to EDIError for dicWarnings, while the warnings list keeps
                // the EDIWarning.
                dicWarnings.Add(key, (EDIError)newWarning);
                warnings.Add(newWarning);
                IncreaseErrorWarningsCount();
            }
        }

        /// <summary>
        /// Counts errors and warnings together in currentNumOfErrors. A
        /// MaxErrorsBeforeThrowingException of 0 or less never stops validation.
        /// </summary>
        private void IncreaseErrorWarningsCount()
        {
            currentNumOfErrors++;
            // Example: with a limit of 3, the third logged item is stored and then
            // MaximumErrorLimitReachedException propagates out of the logging call and out of the
            // check that called it.
            if (MaxErrorsBeforeThrowingException > 0 && currentNumOfErrors >= MaxErrorsBeforeThrowingException)
            {
                throw new MaximumErrorLimitReachedException("Maximum errors/warnings reached");
            }
        }
    }
}
