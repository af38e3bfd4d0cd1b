/*
 * Validates each parsed segment against its schema segment. AddSegment checks element counts,
 * summary totals and equality links, records the segment in foundSegments, then runs the data and
 * trailing-element checks and, when data is being kept, stores the segment and updates envelope
 * tracking. Summary checks keep open parent totals in summaryElementValidationInfo and park child
 * amounts seen before their parent in tempSummaryAggregateValue; RemoveFoundSegmentFromLoop clears
 * found counts and those parked amounts for a loop's segments. SetSTSESegmentProperties keeps the
 * envelope state that ISA, GS, ST/UNH, GE, SE/UNT and IEA read and reset: the current GS and
 * ST/UNH segments, the group, transaction and segment counts, and the control-number sets. Errors
 * take their position from the shared lineNumber, currentLoop, currentSTSegment, currentGSSegment
 * and numSegments fields, so these must describe the segment being checked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;

namespace SolnoVel
{
    /// <summary>
    /// Validation of the EDI file for structure integrity and schema equality.
    /// </summary>
    public sealed partial class EDIValidator
    {
        #region Methods

        #region Validation

        /// <summary>
        /// Logs the error that occurs when there are multiple occurrences of a segment
        /// </summary>
        /// <param name="prev">Prev.</param>
        private void CheckAndLogDuplicateError(DataSegment prev)
        {
            int occurrences = foundSegments.CountOccurrancesOfPreviousSegment(prev);

            // The + 1 counts the current segment on top of those already found. With
            // MaximumOccurrences 2 and two found, 3 > 2 logs a duplicate, while one found gives 2
            // and passes. A segment marked RepeatIndefinite is never reported, whatever the count.
            if (!prev.RepeatIndefinite && occurrences + 1 > prev.MaximumOccurrences)
            {
                // Element and component positions of 0 point the error at the segment as a whole,
                // and prev's schema position ties it to the schema entry whose limit was exceeded.
                LogError(
                    new EDIError(lineNumber, currentLoop.Name, curr_Seg.Name, 0, 0,
                                 EDIValidationMessage.DuplicateSegment, "Duplicate segment " + curr_Seg.ToString(),
                                 currentSTSegment, currentGSSegment, prev.Position,
                                 numSegments, prev), true);
            }
        }

        /// <summary>
        /// Runs the per-segment checks for curr_Seg matched to segSchema and records it as found.
        /// The extra-element branch skips the summary and equality checks because those index
        /// segSchema.Elements by each data element's position, which stays in range only when the
        /// data has no more elements than the schema. thisDataLoop may be null; the segment is then
        /// checked but not stored.
        /// </summary>
        private void AddSegment(Loop schemaLoop, LightWeightLoop thisDataLoop, DataSegment segSchema) {
            if (HasExtraElements(curr_Seg, segSchema)) {
                HandleExtraElements(curr_Seg, segSchema);
            } else {
                // A segment marked as a summary child adds one to each open parent total it feeds,
                // so it counts occurrences rather than element values.
                if (segSchema.SummaryChild) {
                    CheckSegmentSummaryValidation(segSchema, curr_Seg);
                }
                // Summary checks run before foundSegments.Add below, so the foundSegments handed
                // to SummaryRule.CheckIfSummaryShouldApply does not yet hold this segment.
                if (segSchema.HasSummaryElements) {
                    CheckSummaryValidation(segSchema, curr_Seg);
                }
                // Equality checks record parent values and compare child values; they also run
                // only when no extra elements were found.
                if (segSchema.HasEqualityElements) {
                    CheckEqualityValidation(segSchema, curr_Seg);
                }
            }
            // The schema ordinal is copied onto the data segment before storing, because found
            // segments are later removed by OrdinalNumber in RemoveFoundSegmentFromLoop.
            curr_Seg.OrdinalNumber = segSchema.OrdinalNumber;
            foundSegments.Add(curr_Seg);
            SetElementRulesForSelf(segSchema, curr_Seg);
            SetGeneralRules(segSchema, true);
            IsSegmentDataCorrect2(curr_Seg, segSchema, null, true);
            CheckRepeatingSegmentDataCorrect(curr_Seg, segSchema);
            // When enabled, an empty last simple element is a warning unless treatWarningsAsErrors
            // is set, while an empty last component of a composite is always an error.
            if (checkForEmptyTrailingElements) {
                CheckEmptyTrailingElements(schemaLoop, segSchema, curr_Seg, lineNumber);
            }
            // Only when validated data is kept does the segment join its data loop and pass
            // through SetSTSESegmentProperties. In this method, therefore, control-number, group,
            // transaction and segment-count checks depend on loadValidatedData.
            if (loadValidatedData && thisDataLoop != null) {
                thisDataLoop.Segments.Add(curr_Seg);
                SetSTSESegmentProperties(curr_Seg, schemaLoop, segSchema);
            }
        }

        /// <summary>
        /// Settles deferred missing-segment errors for a data loop. A required segment counts as
        /// present if any same-named segment in thisDataLoop passes
        /// IsNonLoopSegmentDataCorrectDontLogError; otherwise its prepared error from
        /// missingSegmentErrors is added. Both collections come in by ref and are set to null for
        /// the caller at the end, so a second call with them does nothing. If
        /// missingRequiredSegments or thisDataLoop is null, nothing happens and the references are
        /// left as they were.
        /// </summary>
        private void LogMissingSegments(LightWeightLoop thisDataLoop, ref List<DataSegment> missingRequiredSegments, ref Dictionary<DataSegment, EDIError> missingSegmentErrors) {
            if (missingRequiredSegments != null && thisDataLoop != null) {
                for (var missingSegmentIndex = 0; missingSegmentIndex < missingRequiredSegments.Count; missingSegmentIndex++) {
                    DataSegment missingSegment = missingRequiredSegments[missingSegmentIndex];
                    // Lookup is by name only; the data check then decides whether a same-named
                    // segment fulfils this particular schema entry.
                    List<LightWeightSegment> segments = thisDataLoop.GetSegments(missingSegment.Name);
                    bool segmentFound = false;
                    foreach (LightWeightSegment s in segments) {
                        // The first passing candidate ends the search for this missing segment.
                        if (IsNonLoopSegmentDataCorrectDontLogError(s, missingSegment)) {
                            segmentFound = true;
                            break;
                        }
                    }
                    if (!segmentFound) {
                        // A missing segment without a prepared error is dropped without a report.
                        // Errors go straight into errors here, not through LogError.
                        if (missingSegmentErrors.ContainsKey(missingSegment)) {
                            errors.Add(missingSegmentErrors[missingSegment]);
                        }
                    }
                }
                // Clearing through the ref parameters leaves the caller with no pending
                // missing-segment state.
                missingRequiredSegments = null;
                missingSegmentErrors = null;
            }
        }

        /// <summary>
        /// Finds if the segment of the same type exists further down in the loop
        /// The catch is that the segment is truly a different segment-since its 
        /// in a different funciton
        /// </summary>
        /// <param name="schemaLoop">Schema loop.</param>
        /// <param name="currSeg">Curr seg.</param>
        /// <returns>The segment the same further down in loop.</returns>
        private int DoesSegmentExistFurtherDownInLoop(Loop schemaLoop, LightWeightSegment currSeg) {
            // We don't worry about segments with no elements
            if (currSeg.Elements.Count == 0)
                return -1;
            // Scanning starts at index 1, so the loop's first schema segment is never returned.
            // The search moves forward only through non-required entries. For schema [A, B, C
            // required, D], B is examined, C stops the search with -1, and D is never reached. The
            // result is an index into schemaLoop.Segments, not an ordinal number.
            for (int Schema_Seg_Index = 1;
                 Schema_Seg_Index < schemaLoop.Segments.Count;
                 Schema_Seg_Index++) {

                // For example, if this entry's LoopValidationIndex is 0 and its first element has
                // a list of accepted values, a same-named data segment whose first value is in
                // that list returns this index. The same name with another value keeps the scan
                // going.
                DataSegment loopSegSchema = schemaLoop.Segments[Schema_Seg_Index];
                // If we get to a required segment then we can stop looking
                if (loopSegSchema.Usage == Usage.REQUIRED)
                    return -1;
                // A match needs the same name and the data value at LoopValidationIndex to be in
                // that schema segment's accepted values. A data segment with fewer than
                // LoopValidationIndex + 1 elements is not a match.
                if (loopSegSchema.Name == currSeg.Name && currSeg.Elements.Count > loopSegSchema.LoopValidationIndex && loopSegSchema.Elements[loopSegSchema.LoopValidationIndex].InAcceptedValues(currSeg.Elements[loopSegSchema.LoopValidationIndex].DataValue))
                    return Schema_Seg_Index;
            }
            // -1 stands for no match, a segment with no elements, or a required entry reached
            // first, so callers must test for it before indexing.
            return -1;
        }


        /// <summary>
        /// Checks the empty trailing elements.
        /// </summary>
        /// <param name="schemaLoop">Schema loop.</param>
        /// <param name="seg_Schema">Seg_ schema.</param>
        /// <param name="curr_Seg">Curr_ seg.</param>
        /// <param name="lineNumber">Line number.</param>
        private void CheckEmptyTrailingElements(Loop schemaLoop, DataSegment seg_Schema, LightWeightSegment curr_Seg, int lineNumber)
        {
            // The simple case looks only at the last element. It is reported only when
            // non-composite and exactly the empty string, at position Elements.Count, so a segment
            // of 4 elements ending in an empty one is reported at element 4. Empty middle elements
            // are not reported, since X12 allows them when something non-empty follows.
            if (checkForEmptyTrailingElements)
            {
                // Check for empty trailing elements
                // Note that "X12 standards allow intermediate empty elements so long as the element has a trailing element that is not empty"
                if (curr_Seg.Elements.Count > 0)
                {
                    // If the LAST element is not composite
                    if (curr_Seg.Elements[curr_Seg.Elements.Count - 1].Composite == false)
                    {
                        // If the last element in the segment is empty
                        if (curr_Seg.Elements[curr_Seg.Elements.Count - 1].DataValue == "")
                        {
                            // The finding is the same either way; treatWarningsAsErrors only
                            // decides whether it is logged as an error or as a warning.
                            if (treatWarningsAsErrors)
                            {
                                LogError(lineNumber, schemaLoop.Name, curr_Seg.Name, curr_Seg.Elements.Count, 0,
                                        EDIValidationMessage.EmptyTrailingElements, "Empty trailing element(s)",
                                        currentSegmentPosition, seg_Schema);
                            }
                            else
                            {
                                LogWarning(lineNumber, schemaLoop.Name, curr_Seg.Name, curr_Seg.Elements.Count, 0,
                                        EDIValidationMessage.EmptyTrailingElements, "Empty trailing element(s)",
                                        currentSegmentPosition, seg_Schema);

                            }
                        }
                    }
                    // Check for empty trailing composite elements
                    int elementNumber = 0;
                    // Every composite element is examined, not only the last one, so an empty
                    // final component inside a middle composite is reported too.
                    for (int i = 0, count = curr_Seg.Elements.Count; i < count; i++)
                    {
                        LightWeightElement element= curr_Seg.Elements[i];
                        //This logs an error if the last component of a composite element is empty.
                        if (element.Composite == true && element.Elements.Count > 1 && element.Elements[element.Elements.Count - 1].ContainsNoData() == true)
                        {
                            // The element position is elementNumber + 1 and the component position
                            // is the component count, which is the empty last component. A third
                            // element with four components whose fourth holds no data is reported
                            // at 3, 4. A composite with a single component is never reported here.
                            LogError(new EDIError(lineNumber, schemaLoop.Name, curr_Seg.Name, elementNumber + 1, element.Elements.Count, EDIValidationMessage.EmptyTrailingCompositeElement, "Empty trailing composite element(s)", currentSTSegment, currentGSSegment, currentSegmentPosition, numSegments, seg_Schema), true);
                        }

                        // elementNumber advances with i, so it always equals the zero-based index
                        // of the element just checked.
                        elementNumber++;
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether this instance has extra elements the specified data Segment and schema Element.
        /// </summary>
        /// <returns><c>true</c> if this instance has extra elements the specified DataElement schemaElement; otherwise, <c>false</c>.</returns>
        /// <param name="currentSegment">Current segment.</param>
        /// <param name="schemaSegment">Current schema segment.</param>
        private bool HasExtraElements(LightWeightSegment currentSegment, DataSegment schemaSegment)
        {
            // Only a strict excess counts: as many data elements as schema elements, or fewer,
            // returns false.
            return currentSegment.Elements.Count > schemaSegment.Elements.Count;
        }


        /// <summary>
        /// If there are more data elements than expected, create an error, since "You may not have more data elements than indicated by the schema".
        /// </summary>
        /// <param name="currentSegment"></param>
        /// <param name="schemaSegment"></param>
        private void HandleExtraElements(LightWeightSegment currentSegment, DataSegment schemaSegment)
        {
            // There are more elements than the schema defines, so we need to note that error
            for (int i = schemaSegment.Elements.Count; i < currentSegment.Elements.Count; i++)
            {
                // Logs one error per surplus element at its 1-based position. With 5 schema
                // elements and 7 data elements, i runs 5 and 6, and errors are logged for elements
                // 6 and 7, each quoting that element's value. The loop name comes from currentLoop
                // and the position from the schema segment.
                LogError(
                    new EDIError(lineNumber, currentLoop.Name, currentSegment.Name, i + 1, 0,
                        EDIValidationMessage.ExtraElementFound,
                        "Segment " + currentSegment.Name + " contains extra element " + currentSegment.Elements[i].DataValue,
                        currentSTSegment, currentGSSegment, schemaSegment.Position, numSegments, schemaSegment), true);
            }
        }

        /// <summary>
        /// True only when the data composite has more components than its schema element defines;
        /// equal counts are accepted.
        /// </summary>
        private bool HasExtraCompositeElements(LightWeightElement currentElement, DataElement schemaElement)
        {
            return currentElement.Elements.Count > schemaElement.Elements.Count;
        }

        /// <summary>
        /// Logs one error per surplus component at its 1-based component position under the
        /// caller's elementOrdinal. A schema composite of 2 components holding 4 in the data yields
        /// errors at components 3 and 4. The segment name is read from the curr_Seg field, so that
        /// field must hold the segment that owns currentElement.
        /// </summary>
        private void HandleExtraCompositeElements(DataSegment sch_seg, LightWeightElement currentElement, DataElement schemaElement, int elementOrdinal)
        {
            for (int i = schemaElement.Elements.Count; i < currentElement.Elements.Count; i++)
            {
                LogError(
                    lineNumber, currentLoop.Name, curr_Seg.Name, elementOrdinal, i + 1,
                    EDIValidationMessage.ExtraCompositeElementFound,
                    "Segment " + curr_Seg.Name + " contains extra composite elements",
                    currentSegmentPosition, sch_seg);
            }
        }

        /// <summary>
        /// Determines if the name of the current segment is in the segment directory.
        /// The segment directory is a heiriarchy of segments and elements
        /// which represent the structure that validation is conducted against.
        /// </summary>
        /// <returns><c>true</c>, if segment name in dictionary was ised, <c>false</c> otherwise.</returns>
        /// <param name="segmentName">Current segment name.</param>
        private bool IsSegmentNameInDictionary(string segmentName)
        {
            // The segments collection is keyed by segment name. A name carrying an extra invisible
            // character finds no key, which is what the error text points to.
            if (segments.ContainsKey(segmentName) == false)
            {
                // There is no schema segment for an unknown name, so a null typed as DataSegment
                // is passed to the EDIError constructor.
                LogError(
                    new EDIError(lineNumber, currentLoop.Name, curr_Seg.Name, 0, 0,
                        EDIValidationMessage.SegmentNotInDictionary, "Segment not found in segment dictionary. Possible hidden character in line",
                        currentSTSegment, currentGSSegment, currentSegmentPosition, numSegments, (DataSegment)null), true);

                // False comes only after the error is logged; true means the name has an entry and
                // nothing is logged.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Tracks the interchange envelope as segments go by. ISA starts an interchange; GS opens a
        /// group and resets the transaction count; ST or UNH opens a transaction and resets the
        /// segment count. IEA, GE and SE or UNT compare their first element with the tracked count.
        /// GS06 and ST02 or UNH01 must be unique within one interchange, because their sets are
        /// emptied only at ISA.
        /// </summary>
        private void SetSTSESegmentProperties(LightWeightSegment currentSegment, Loop schemaLoop, DataSegment schemaSegment) {
            if (currentSegment.Name == "ISA") {
                // The group count and both control-number sets restart for each interchange, so a
                // number reused in a later interchange is accepted.
                numGSGroups = 0;
                stTransactionControlNumbers.Clear();
                gtTransactionControlNumbers.Clear();
            } else if(currentSegment.Name == "GS") {
                // The GS is remembered so that later errors can name their group.
                currentGSSegment = currentSegment;
                numGSGroups++;
                // numSTTrans counts transactions within this group only; GE01 is later compared
                // with it.
                numSTTrans = 0;
                // GS06 sits at index 5. A GS with five or fewer elements skips the uniqueness
                // check rather than failing it.
                if (currentSegment.Elements.Count > 5)
                {
                    // A repeated value is logged at element 6 and not added again, so the first
                    // occurrence stays in the set.
                    if (gtTransactionControlNumbers.Contains(currentSegment.Elements[5].DataValue))
                    {
                        LogError(
                                 new EDIError(lineNumber,
                                              schemaLoop.Name,
                                              currentSegment.Name,
                                              6,
                                              0,
                                              EDIValidationMessage.ElementValueAlreadyEntered, "Value should be unique per Interchange (ISA-IEA)",
                                              currentSTSegment, currentGSSegment, currentSegmentPosition, numSegments, schemaSegment), true);
                    }
                    else
                    {
                        gtTransactionControlNumbers.Add(currentSegment.Elements[5].DataValue);
                    }
                }
            } else if(currentSegment.Name == "ST" || currentSegment.Name == "UNH") {
                // This variable should reset so each transaction/message gets its own individual count.
                numSegments = 1;
                // numSegments was set to 1 just above, so the opening ST or UNH counts as the
                // first segment of the transaction.
                numSTTrans++;
                // Add this ST/UNH segment to the list of validated transactions...
                currentSTSegment = currentSegment;
                // Every opening segment is added to ValidatedTransactions, whether or not its
                // control number later proves to be a duplicate.
                ValidatedTransactions.Add(currentSegment);

                // The control number is ST02 (index 1) or UNH01 (index 0). Its uniqueness set is
                // reset only at ISA, not at GS, so a repeat in another group of the same
                // interchange is still reported.
                int control = currentSegment.Name == "UNH" ? 0 : 1;
                // A segment lacking the control element skips the check: an ST with only one
                // element, or a UNH with none.
                if (currentSegment.Elements.Count > control)
                {
                    if (stTransactionControlNumbers.Contains(currentSegment.Elements[control].DataValue))
                    {
                        LogError(
                                 new EDIError(lineNumber,
                                              schemaLoop.Name,
                                              currentSegment.Name,
                                              control + 1,
                                              0,
                                              EDIValidationMessage.ElementValueAlreadyEntered, "Value should be unique per Interchange (ISA-IEA)",
                                              currentSTSegment, currentGSSegment, currentSegmentPosition, numSegments, schemaSegment), true);
                    }
                    else
                    {
                        stTransactionControlNumbers.Add(currentSegment.Elements[control].DataValue);
                    }
                }
            } else if(currentSegment.Name == "IEA") {
                // Does the number of GS segments match what we found
                int value;
                // IEA01 holds the declared group count. With two GS groups found and IEA01 reading
                // 3, the message is "Value should be 2". A value that does not parse as an integer
                // is not compared. No format provider is passed, so parsing follows the current
                // culture with NumberStyles.Any.
                if (Int32.TryParse(currentSegment.Elements[0].DataValue, NumberStyles.Any, null, out value) == true) {
                    if (value != numGSGroups) {
                        LogError(
                                 new EDIError(lineNumber,
                                              schemaLoop.Name,
                                              currentSegment.Name,
                                              1,
                                              0,
                                              EDIValidationMessage.InternalElementHasWrongValue, "Value should be " + numGSGroups.ToString(),
                                              currentSTSegment, currentGSSegment, currentSegmentPosition, numSegments, schemaSegment), true);
                    }
                }
            } else if(currentSegment.Name == "GE") {
                // Does the number of ST segments match what we found
                currentSTSegment = null;
                // currentSTSegment was cleared just above, so a GE count error carries no
                // transaction segment, and neither does anything logged before the next ST or UNH.
                int value;
                if (Int32.TryParse(currentSegment.Elements[0].DataValue, NumberStyles.Any, null, out value) == true) {
                    // GE01 must equal the number of ST or UNH segments seen since this group's GS.
                    // With 3 transactions and GE01 of 2, the message reads "Value should be 3".
                    if (value != numSTTrans) {
                        LogError(new EDIError(lineNumber,
                                              schemaLoop.Name,
                                              currentSegment.Name,
                                              1,
                                              0,
                                              EDIValidationMessage.InternalElementHasWrongValue, "Value should be " + numSTTrans.ToString(),
                                              currentSTSegment, currentGSSegment, currentSegmentPosition, numSegments, schemaSegment), true);
                    }
                }
            } else if(currentSegment.Name == "SE" || currentSegment.Name == "UNT") {
                // Unlike IEA and GE, this check compares against numSegments, the running count
                // that ST or UNH restarted at 1. An unparseable count is again not compared.
                int value;
                // Does the number of segments in the transaction match what we found
                // SE01 contains the number of segments in a transaction.
                if (Int32.TryParse(currentSegment.Elements[0].DataValue, NumberStyles.Any, null, out value) == true) {
                    if (value != numSegments) {
                        LogError(new EDIError(lineNumber,
                                              schemaLoop.Name,
                                              currentSegment.Name,
                                              1,    // SE01
                                              0,
                                              EDIValidationMessage.InternalElementHasWrongValue, "Value should be " + numSegments.ToString(),
                                              currentSTSegment, currentGSSegment, currentSegmentPosition, numSegments, schemaSegment), true);
                    }
                }

                // The recorded HL segments are dropped and hierarchyLevel returns to 1, so the
                // next transaction starts with no hierarchy state.
                hlSegments.Clear();
                hierarchyLevel = 1;
            }
        }

        /// <summary>
        /// Counts occurrences for segments whose schema marks the whole segment as a summary child.
        /// Each parent position in SummaryParentsCollection becomes a key, and if that parent's
        /// total is open, the total grows by one. With parent key 5:1 open and three such segments
        /// following, the aggregate reaches 3. An occurrence seen before its parent is not counted,
        /// unlike element children, which are parked in tempSummaryAggregateValue.
        /// </summary>
        private void CheckSegmentSummaryValidation(DataSegment segSchema, LightWeightSegment curr_Seg) {
            List<ElementPosition> arr = segSchema.SummaryParentsCollection;
            if(arr != null) {
                for (int j = 0; j < arr.Count; j++)
                {
                    ElementPosition summaryParent = arr[j];
                    String key = "";
                    // A component position of 0 means the parent is a simple element, giving a key
                    // like 5:1; a nonzero one adds a third part, as in 5:1:2. These must match the
                    // keys CheckSummaryValidation builds for parents, or the lookup misses.
                    if (summaryParent.CompositeElementPosition == 0)
                    {
                        key = summaryParent.SegmentOridinalPosition.ToString() + ":" + summaryParent.ElementOrdinalPosition.ToString();
                    }
                    else
                    {
                        key = summaryParent.SegmentOridinalPosition.ToString() + ":" + summaryParent.ElementOrdinalPosition.ToString() + ":" + summaryParent.CompositeElementPosition.ToString();
                    }
                    if (summaryElementValidationInfo.ContainsKey(key))
                    {
                        summaryElementValidationInfo[key].SummaryElementAggregateValue += Decimal.One;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps running totals between summary parent elements and the child elements that add to
        /// or subtract from them. An open parent sits in summaryElementValidationInfo under the key
        /// segment ordinal:element ordinal, with a component index added for composites, and
        /// children seen while it is open update its aggregate. Children whose parent is not open
        /// yet are parked in tempSummaryAggregateValue under the parent's segment ordinal, and the
        /// parent picks that amount up when it is recorded. A total is compared with the stated
        /// value only when its entry is closed.
        /// </summary>
        private void CheckSummaryValidation(DataSegment segSchema, LightWeightSegment curr_Seg) {
            int elementOrdinal = 1; // Need 1 based index so set to 1 to start. 
            int count = curr_Seg.Elements.Count;
            // The flag allows an earlier parent entry to be closed at most once per segment. It is
            // also set when this segment records a parent, so children later in the same segment
            // add to the fresh entry instead of closing it.
            bool isParentValueElementProcessed = false;
            for (int i = 0; i < count; i++, elementOrdinal++)
            {
                LightWeightElement currElement = curr_Seg.Elements[i];
                // Indexing the schema by data position stays in range because AddSegment calls
                // this only when the segment has no extra elements.
                DataElement schElement = segSchema.Elements[elementOrdinal - 1];
                if (schElement.Composite == false)
                {
                    if (schElement.SummaryChild == true)
                    { // this is child element
                        List<SummaryParentElementPosition> summaryParentsCollection = schElement.SummaryParentsCollection;
                        if(summaryParentsCollection != null) {
                            for (int j = 0; j < summaryParentsCollection.Count; j++) {
                                SummaryParentElementPosition summaryParent = summaryParentsCollection[j];
                                String key = summaryParent.ElementPosition.ToSummaryKey();
                                // Handles a child in a new occurrence of its parent's own segment.
                                // The entry still open from the previous occurrence is checked and
                                // removed before this value is counted, so the value never lands
                                // in the old total.
                                if (!isParentValueElementProcessed && summaryElementValidationInfo.ContainsKey(key)) {
                                    SummaryValidationInfo summaryValidationInfo = summaryElementValidationInfo[key];
                                    if (summaryValidationInfo.SegmentOrdinal == segSchema.OrdinalNumber) {
                                        // Without any counted child value the stated total is not
                                        // checked, so a parent with no children never reports a
                                        // mismatch.
                                        if (summaryValidationInfo.ChildValueExist) {
                                            if (summaryValidationInfo.SummaryApplicationRule == null) {
                                                // Errors use the line, loop and envelope segments
                                                // stored with the parent, so they point at the
                                                // parent's line. A stated value of 100 with children
                                                // adding 60 and 30 gives an aggregate of 90 and the
                                                // message "Value should be 90".
                                                if (summaryValidationInfo.SummaryElementValue != summaryValidationInfo.SummaryElementAggregateValue) {
                                                    LogError(new EDIError(summaryValidationInfo.LineNumber, summaryValidationInfo.LoopID, curr_Seg.Name, summaryValidationInfo.ElementOrdinal, 0, EDIValidationMessage.SummaryValueMismatch, "Value should be " + summaryValidationInfo.SummaryElementAggregateValue.ToString(), summaryValidationInfo.STSegment, summaryValidationInfo.GSSegment, segSchema.Position, numSegments, segSchema), true);
                                                }
                                            } else {
                                                // An application rule decides from the computed
                                                // aggregate whether the comparison is made at all;
                                                // when Applies returns false, a mismatch is ignored.
                                                if(summaryValidationInfo.SummaryApplicationRule.Applies(summaryValidationInfo.SummaryElementAggregateValue)) {
                                                    if (summaryValidationInfo.SummaryElementValue != summaryValidationInfo.SummaryElementAggregateValue) {
                                                        LogError(new EDIError(summaryValidationInfo.LineNumber, summaryValidationInfo.LoopID, curr_Seg.Name, summaryValidationInfo.ElementOrdinal, 0, EDIValidationMessage.SummaryValueMismatch, "Value should be " + summaryValidationInfo.SummaryElementAggregateValue.ToString(), summaryValidationInfo.STSegment, summaryValidationInfo.GSSegment, segSchema.Position, numSegments, segSchema), true);
                                                    }
                                                }
                                            }
                                        }
                                        // After removal the lookup below fails, so this child's
                                        // value goes to the parked total that the parent of the
                                        // new occurrence picks up.
                                        summaryElementValidationInfo.Remove(key);
                                        isParentValueElementProcessed = true;
                                    }
                                }
                                // This lookup runs whether or not the closing step fired, so in an
                                // ordinary segment a child joins the open parent directly.
                                if (summaryElementValidationInfo.ContainsKey(key))
                                {
                                    SummaryValidationInfo summaryValidationInfo = summaryElementValidationInfo[key];
                                    decimal dataValue;
                                    // A child counts only when its summary rule is absent or
                                    // applies and its value parses. An empty or non-numeric value
                                    // leaves both the total and ChildValueExist unchanged. The
                                    // invariant culture makes the period the decimal separator.
                                    if ((summaryParent.SummaryRule == null || SummaryRule.CheckIfSummaryShouldApply(foundSegments, summaryParent.SummaryRule, segSchema, curr_Seg)) && Decimal.TryParse(currElement.DataValue, NumberStyles.Any, CultureInfo.InvariantCulture, out dataValue)) {
                                        // Subtraction lets children reduce the total: from 0,
                                        // adding 50 and then subtracting 20 gives 30. Any other
                                        // operator value changes nothing but still marks a child
                                        // as present.
                                        switch(summaryParent.Operator) {
                                            case SummaryOperator.Addition:
                                                summaryValidationInfo.SummaryElementAggregateValue += dataValue;
                                                break;
                                            case SummaryOperator.Subtraction:
                                                summaryValidationInfo.SummaryElementAggregateValue -= dataValue;
                                                break;
                                        }
                                        summaryValidationInfo.ChildValueExist = true;
                                    }
                                } else if(summaryParent.SummaryRule == null || SummaryRule.CheckIfSummaryShouldApply(foundSegments, summaryParent.SummaryRule, segSchema, curr_Seg)) {
                                    // The parked total for the parent's segment ordinal and key is
                                    // found, or created as 0, and then updated. It is written back
                                    // even if the value did not parse, so the key exists and the
                                    // parent will treat it as having a child value.
                                    decimal tempSummaryAggregateVal = Decimal.Zero;
                                    Dictionary<string, decimal> tempSummaryInfo;
                                    if(tempSummaryAggregateValue.TryGetValue(summaryParent.ElementPosition.SegmentOridinalPosition, out tempSummaryInfo)) {
                                        decimal tempSummaryElementaggregateVal;
                                        if(tempSummaryInfo.TryGetValue(key, out tempSummaryElementaggregateVal)) {
                                            tempSummaryAggregateVal = tempSummaryElementaggregateVal;
                                        } else {
                                            tempSummaryAggregateValue[summaryParent.ElementPosition.SegmentOridinalPosition][key] = Decimal.Zero; // setting it to zero before it gets evaluated below.
                                        }
                                    } else {
                                        Dictionary<string, decimal> SummaryInfo = new Dictionary<string, decimal>();
                                        SummaryInfo[key] = Decimal.Zero;
                                        tempSummaryAggregateValue[summaryParent.ElementPosition.SegmentOridinalPosition] = SummaryInfo;
                                    }
                                    decimal dataValue;
                                    if(Decimal.TryParse(currElement.DataValue, NumberStyles.Any, CultureInfo.InvariantCulture, out dataValue)) {
                                        switch(summaryParent.Operator) {
                                            case SummaryOperator.Addition:
                                                tempSummaryAggregateVal += dataValue;
                                                break;
                                            case SummaryOperator.Subtraction:
                                                tempSummaryAggregateVal -= dataValue;
                                                break;
                                        }
                                    }
                                    tempSummaryAggregateValue[summaryParent.ElementPosition.SegmentOridinalPosition][key] = tempSummaryAggregateVal;
                                }
                            }
                        }
                    }
                    // A parent element opens a new total. An entry already under this key belongs
                    // to an earlier occurrence, so it is checked and removed first, and each
                    // occurrence is compared only against its own children.
                    if (schElement.SummaryParent == true)
                    {
                        String key = segSchema.OrdinalNumber.ToString() + ":" + elementOrdinal.ToString(); // element is the segment and element numbers joined by a : such as 7:4 for segment 7 (REF) and element 4 (REF04) in the 837
                        SummaryValidationInfo summaryValidationInfo;
                        // The existing-entry branch does not read tempSummaryAggregateValue; only
                        // the else branch below folds in parked child amounts.
                        if (summaryElementValidationInfo.ContainsKey(key))
                        {
                            summaryValidationInfo = summaryElementValidationInfo[key];
                            if (summaryValidationInfo.ChildValueExist)
                            {
                                if (summaryValidationInfo.SummaryApplicationRule == null)
                                {
                                    // The comparison is exact decimal equality, so 100.00 and 100
                                    // match while 100.01 does not.
                                    if (summaryValidationInfo.SummaryElementValue != summaryValidationInfo.SummaryElementAggregateValue)
                                    {
                                        LogError(new EDIError(summaryValidationInfo.LineNumber, summaryValidationInfo.LoopID, curr_Seg.Name, elementOrdinal, 0, EDIValidationMessage.SummaryValueMismatch, "Value should be " + summaryValidationInfo.SummaryElementAggregateValue.ToString(), summaryValidationInfo.STSegment, summaryValidationInfo.GSSegment, segSchema.Position, numSegments, segSchema), true);
                                    }
                                }
                                else {
                                    if(summaryValidationInfo.SummaryApplicationRule.Applies(summaryValidationInfo.SummaryElementAggregateValue)) {
                                        if (summaryValidationInfo.SummaryElementValue != summaryValidationInfo.SummaryElementAggregateValue)
                                        {
                                            LogError(new EDIError(summaryValidationInfo.LineNumber, summaryValidationInfo.LoopID, curr_Seg.Name, elementOrdinal, 0, EDIValidationMessage.SummaryValueMismatch, "Value should be " + summaryValidationInfo.SummaryElementAggregateValue.ToString(), summaryValidationInfo.STSegment, summaryValidationInfo.GSSegment, segSchema.Position, numSegments, segSchema), true);
                                        }
                                    }
                                }
                            }
                            summaryElementValidationInfo.Remove(key);
                            summaryValidationInfo = new SummaryValidationInfo();
                            summaryValidationInfo.SummaryApplicationRule = schElement.SummaryApplicationRule;
                            summaryValidationInfo.LineNumber = this.lineNumber;
                            summaryValidationInfo.SegmentSchema = segSchema;
                            isParentValueElementProcessed = true;
                            decimal summaryElementValue = 0.0M;
                            // The stated value parses with NumberStyles.Number in the invariant
                            // culture. If it does not parse, SummaryElementValue is not assigned
                            // and keeps the new object's starting value.
                            if (Decimal.TryParse(currElement.DataValue, NumberStyles.Number, CultureInfo.InvariantCulture, out summaryElementValue))
                            {
                                summaryValidationInfo.SummaryElementValue = summaryElementValue;
                            }
                            summaryValidationInfo.LoopID = this.currentLoop.Name;
                            summaryValidationInfo.SegmentName = segSchema.Name;
                            summaryValidationInfo.SegmentOrdinal = segSchema.OrdinalNumber;
                            summaryValidationInfo.ElementOrdinal = elementOrdinal;
                            summaryValidationInfo.SchemaElementPosition = segSchema.Position;
                            summaryValidationInfo.NumberOfSegmentFromST = numSegments;
                            summaryValidationInfo.STSegment = currentSTSegment;
                            summaryValidationInfo.GSSegment = currentGSSegment;
                            summaryElementValidationInfo.Add(key, summaryValidationInfo);
                        }
                        else
                        {
                            summaryValidationInfo = new SummaryValidationInfo();
                            summaryValidationInfo.SummaryApplicationRule = schElement.SummaryApplicationRule;
                            summaryValidationInfo.LineNumber = this.lineNumber;
                            summaryValidationInfo.SegmentSchema = segSchema;
                            isParentValueElementProcessed = true;
                            decimal summaryElementValue = 0.0M;
                            if (Decimal.TryParse(currElement.DataValue, NumberStyles.Number, CultureInfo.InvariantCulture, out summaryElementValue))
                            {
                                summaryValidationInfo.SummaryElementValue = summaryElementValue;
                            }
                            decimal aggregateValue;
                            Dictionary<string, decimal> SummaryInfo;
                            // Child amounts parked before this parent appeared are folded in and
                            // removed, so they are counted once. Children adding 40 and 25 ahead
                            // of the parent leave 65 parked, which becomes this entry's aggregate
                            // with ChildValueExist set.
                            if(tempSummaryAggregateValue.TryGetValue(segSchema.OrdinalNumber, out SummaryInfo)) {
                                if(SummaryInfo.TryGetValue(key, out aggregateValue)) {
                                    summaryValidationInfo.SummaryElementAggregateValue = aggregateValue;
                                    summaryValidationInfo.ChildValueExist = true;
                                    SummaryInfo.Remove(key);
                                }
                            }
                            summaryValidationInfo.LoopID = this.currentLoop.Name;
                            summaryValidationInfo.SegmentName = segSchema.Name;
                            summaryValidationInfo.SegmentOrdinal = segSchema.OrdinalNumber;
                            summaryValidationInfo.ElementOrdinal = elementOrdinal;
                            summaryValidationInfo.SchemaElementPosition = segSchema.Position;
                            summaryValidationInfo.NumberOfSegmentFromST = numSegments;
                            summaryValidationInfo.STSegment = currentSTSegment;
                            summaryValidationInfo.GSSegment = currentGSSegment;
                            summaryElementValidationInfo.Add(key, summaryValidationInfo);
                        }
                    }
                }
                else
                { //composite element
                    // Components are matched to schema components by 1-based index. Once the data
                    // has more components than the schema, the rest are ignored here.
                    int compositeElementIndex = 1;
                    foreach (LightWeightElement childElement in currElement.Elements)
                    {
                        if (compositeElementIndex > schElement.Elements.Count)
                        {
                            break;
                        }
                        DataElement childSchElement = schElement.Elements[compositeElementIndex - 1];
                        if (childSchElement.SummaryChild == true)
                        { // this is child element
                            List<SummaryParentElementPosition> summaryParentsCollection = childSchElement.SummaryParentsCollection;
                            if(summaryParentsCollection != null) {
                                // Composite children add to an open parent or park their amount as
                                // simple children do. They never close an earlier parent entry,
                                // and isParentValueElementProcessed plays no part for them.
                                foreach(SummaryParentElementPosition summaryParent in summaryParentsCollection) {
                                    String key = summaryParent.ElementPosition.ToSummaryKey();
                                    if (summaryElementValidationInfo.ContainsKey(key))
                                    {
                                        if (summaryParent.SummaryRule == null || SummaryRule.CheckIfSummaryShouldApply(foundSegments, summaryParent.SummaryRule, segSchema, curr_Seg))
                                        {
                                            SummaryValidationInfo summaryValidationInfo = summaryElementValidationInfo[key];
                                            decimal dataValue;
                                            if (Decimal.TryParse(childElement.DataValue, NumberStyles.Any, CultureInfo.InvariantCulture, out dataValue))
                                            {
                                                switch (summaryParent.Operator)
                                                {
                                                    case SummaryOperator.Addition:
                                                        summaryValidationInfo.SummaryElementAggregateValue += dataValue;
                                                        break;
                                                    case SummaryOperator.Subtraction:
                                                        summaryValidationInfo.SummaryElementAggregateValue -= dataValue;
                                                        break;
                                                }
                                                summaryValidationInfo.ChildValueExist = true;
                                            }
                                        }
                                    } else if(summaryParent.SummaryRule == null || SummaryRule.CheckIfSummaryShouldApply(foundSegments, summaryParent.SummaryRule, segSchema, curr_Seg)) {
                                        decimal tempSummaryAggregateVal = Decimal.Zero;
                                        Dictionary<string, decimal> tempSummaryInfo;
                                        if(tempSummaryAggregateValue.TryGetValue(summaryParent.ElementPosition.SegmentOridinalPosition, out tempSummaryInfo)) {
                                            decimal tempSummaryElementaggregateVal;
                                            if(tempSummaryInfo.TryGetValue(key, out tempSummaryElementaggregateVal)) {
                                                tempSummaryAggregateVal = tempSummaryElementaggregateVal;
                                            } else {
                                                tempSummaryAggregateValue[summaryParent.ElementPosition.SegmentOridinalPosition][key] = Decimal.Zero; // setting it to zero before it gets evaluated below.
                                            }
                                        } else {
                                            Dictionary<string, decimal> SummaryInfo = new Dictionary<string, decimal>();
                                            SummaryInfo[key] = Decimal.Zero;
                                            tempSummaryAggregateValue[summaryParent.ElementPosition.SegmentOridinalPosition] = SummaryInfo;
                                        }
                                        decimal dataValue;
                                        if(Decimal.TryParse(childElement.DataValue, NumberStyles.Any, CultureInfo.InvariantCulture, out dataValue)) {
                                            switch(summaryParent.Operator) {
                                                case SummaryOperator.Addition:
                                                    tempSummaryAggregateVal += dataValue;
                                                    break;
                                                case SummaryOperator.Subtraction:
                                                    tempSummaryAggregateVal -= dataValue;
                                                    break;
                                            }
                                        }
                                        tempSummaryAggregateValue[summaryParent.ElementPosition.SegmentOridinalPosition][key] = tempSummaryAggregateVal;
                                    }
                                }
                            }
                        }
                        if (childSchElement.SummaryParent == true)
                        {
                            String key = segSchema.OrdinalNumber.ToString() + ":" + elementOrdinal.ToString() + ":" + compositeElementIndex.ToString(); // element is the segment and element numbers joined by a : such as 7:4 for segment 7 (REF) and element 4 (REF04) in the 837
                            SummaryValidationInfo summaryValidationInfo;
                            // Same close-and-reopen as for a simple parent, with the key and
                            // errors carrying the component index, for example 7:4:2 for component
                            // 2 of element 4 in segment 7.
                            if (summaryElementValidationInfo.ContainsKey(key))
                            {
                                summaryValidationInfo = summaryElementValidationInfo[key];
                                if (summaryValidationInfo.ChildValueExist)
                                {
                                    if (summaryValidationInfo.SummaryApplicationRule == null)
                                    {
                                        if (summaryValidationInfo.SummaryElementValue != summaryValidationInfo.SummaryElementAggregateValue)
                                        {
                                            LogError(new EDIError(summaryValidationInfo.LineNumber, summaryValidationInfo.LoopID, curr_Seg.Name, elementOrdinal, compositeElementIndex, EDIValidationMessage.SummaryValueMismatch, "Value should be " + summaryValidationInfo.SummaryElementAggregateValue.ToString(), summaryValidationInfo.STSegment, summaryValidationInfo.GSSegment, segSchema.Position, numSegments, segSchema), true);
                                        }
                                    }
                                    else
                                    {
                                        if (summaryValidationInfo.SummaryApplicationRule.Applies(summaryValidationInfo.SummaryElementAggregateValue))
                                        {
                                            if (summaryValidationInfo.SummaryElementValue != summaryValidationInfo.SummaryElementAggregateValue)
                                            {
                                                LogError(new EDIError(summaryValidationInfo.LineNumber, summaryValidationInfo.LoopID, curr_Seg.Name, elementOrdinal, compositeElementIndex, EDIValidationMessage.SummaryValueMismatch, "Value should be " + summaryValidationInfo.SummaryElementAggregateValue.ToString(), summaryValidationInfo.STSegment, summaryValidationInfo.GSSegment, segSchema.Position, numSegments, segSchema), true);
                                            }
                                        }
                                    }
                                }
                                summaryElementValidationInfo.Remove(key);
                                summaryValidationInfo = new SummaryValidationInfo();
                                summaryValidationInfo.SummaryApplicationRule = childSchElement.SummaryApplicationRule;
                                summaryValidationInfo.SegmentSchema = segSchema;
                                summaryValidationInfo.LineNumber = this.lineNumber;
                                summaryValidationInfo.SegmentName = segSchema.Name;
                                summaryValidationInfo.SegmentOrdinal = segSchema.OrdinalNumber;
                                summaryValidationInfo.ElementOrdinal = elementOrdinal;
                                summaryValidationInfo.CompositeElementOrdinal = compositeElementIndex;
                                summaryValidationInfo.SchemaElementPosition = segSchema.Position;
                                summaryValidationInfo.NumberOfSegmentFromST = numSegments;
                                summaryValidationInfo.STSegment = currentSTSegment;
                                summaryValidationInfo.GSSegment = currentGSSegment;
                                decimal summaryElementValue = 0.0M;
                                // On this path the value parses with NumberStyles.Any, and a value
                                // that does not parse sets the stated total to 0 explicitly.
                                if (Decimal.TryParse(childElement.DataValue, NumberStyles.Any, CultureInfo.InvariantCulture, out summaryElementValue))
                                {
                                    summaryValidationInfo.SummaryElementValue = summaryElementValue;
                                } else {
                                    summaryValidationInfo.SummaryElementValue = 0.0M;
                                }
                                summaryValidationInfo.LoopID = this.currentLoop.Name;
                                summaryElementValidationInfo.Add(key, summaryValidationInfo);
                            }
                            else
                            {
                                summaryValidationInfo = new SummaryValidationInfo();
                                summaryValidationInfo.SummaryApplicationRule = childSchElement.SummaryApplicationRule;
                                summaryValidationInfo.LineNumber = this.lineNumber;
                                summaryValidationInfo.SegmentSchema = segSchema;
                                decimal summaryElementValue = 0.0M;
                                if (Decimal.TryParse(childElement.DataValue, NumberStyles.Number, CultureInfo.InvariantCulture, out summaryElementValue))
                                {
                                    summaryValidationInfo.SummaryElementValue = summaryElementValue;
                                }
                                decimal aggregateValue;
                                Dictionary<string, decimal> SummaryInfo;
                                // Parked child amounts are folded into the new composite parent
                                // and removed, as for simple parents.
                                if(tempSummaryAggregateValue.TryGetValue(segSchema.OrdinalNumber, out SummaryInfo)) {
                                    if(SummaryInfo.TryGetValue(key, out aggregateValue)) {
                                        summaryValidationInfo.SummaryElementAggregateValue = aggregateValue;
                                        summaryValidationInfo.ChildValueExist = true;
                                        SummaryInfo.Remove(key);
                                    }
                                }
                                summaryValidationInfo.LoopID = this.currentLoop.Name;
                                summaryValidationInfo.SegmentName = segSchema.Name;
                                summaryValidationInfo.ElementOrdinal = elementOrdinal;
                                summaryValidationInfo.CompositeElementOrdinal = compositeElementIndex;
                                summaryValidationInfo.SchemaElementPosition = segSchema.Position;
                                summaryValidationInfo.NumberOfSegmentFromST = numSegments;
                                summaryValidationInfo.SegmentOrdinal = segSchema.OrdinalNumber;
                                summaryValidationInfo.STSegment = currentSTSegment;
                                summaryValidationInfo.GSSegment = currentGSSegment;
                                summaryElementValidationInfo.Add(key, summaryValidationInfo);
                            }
                        }
                        // compositeElementIndex holds the 1-based component position used in keys
                        // and errors; it advances even for components that are neither parent nor
                        // child.
                        compositeElementIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// Requires child elements to repeat their parent element's value. A parent stores its raw
        /// string under its position key in equalityElementValidationInfo, and a later child
        /// compares its own string with it exactly, case and spaces included. A child whose parent
        /// has not been recorded is not checked. Entries are not removed here, so a child is held
        /// to the most recent parent occurrence.
        /// </summary>
        private void CheckEqualityValidation(DataSegment segSchema, LightWeightSegment curr_Seg) {
            int elementOrdinal = 1; // Need 1 based index so set to 1 to start.
            for (int i = 0, count = curr_Seg.Elements.Count; i < count; i++)
            {
                LightWeightElement currElement = curr_Seg.Elements[i];
                // elementOrdinal equals i + 1 throughout; indexing the schema with it stays in
                // range because AddSegment skips this method when data elements exceed schema
                // elements.
                DataElement schElement = segSchema.Elements[elementOrdinal - 1];
                if (schElement.Composite == false)
                {
                    if (schElement.EqualityChild == true)
                    { // this is child element
                        ElementPosition subKey = schElement.ParentEqualityElement;
                        String key = "";
                        if (subKey.CompositeElementPosition == 0)
                        {
                            key = subKey.SegmentOridinalPosition.ToString() + ":" + subKey.ElementOrdinalPosition.ToString();
                        }
                        else
                        {
                            key = subKey.SegmentOridinalPosition.ToString() + ":" + subKey.ElementOrdinalPosition.ToString() + ":" + subKey.CompositeElementPosition.ToString();
                        }
                        if (equalityElementValidationInfo.ContainsKey(key))
                        {
                            EqualityValidationInfo equalityValidationInfo = equalityElementValidationInfo[key];
                            // With a parent value of ABC, a child holding ABD logs "Value should
                            // be ABC" at the child's element. An empty child against a non-empty
                            // parent is reported too.
                            if (currElement.DataValue != equalityValidationInfo.EqualityElementValue)
                            {
                                LogError(lineNumber, currentLoop.Name, segSchema.Name, elementOrdinal, 0, EDIValidationMessage.InternalElementHasWrongValue, "Value should be " + equalityValidationInfo.EqualityElementValue, segSchema.Position, segSchema);
                            }
                        }
                    }
                    else if (schElement.EqualityParent == true)
                    {
                        // An element marked both child and parent is handled only as a child,
                        // because of the else if above.
                        String key = segSchema.OrdinalNumber.ToString() + ":" + elementOrdinal.ToString(); // element is the segment and element numbers joined by a : such as 7:4 for segment 7 (REF) and element 4 (REF04) in the 837
                        EqualityValidationInfo equalityValidationInfo;
                        if (equalityElementValidationInfo.ContainsKey(key))
                        {
                            equalityValidationInfo = equalityElementValidationInfo[key];
                            // A repeated parent overwrites the stored value and location, so
                            // children after it are held to the newest value.
                            equalityValidationInfo.EqualityElementValue = currElement.DataValue;
                            equalityValidationInfo.LineNumber = this.lineNumber;
                            equalityValidationInfo.LoopID = this.currentLoop.Name;
                            equalityValidationInfo.SegmentName = segSchema.Name;
                            equalityValidationInfo.ElementOrdinal = elementOrdinal;
                        }
                        else
                        {
                            equalityValidationInfo = new EqualityValidationInfo();
                            equalityValidationInfo.LineNumber = this.lineNumber;
                            equalityValidationInfo.EqualityElementValue = currElement.DataValue;
                            equalityValidationInfo.LoopID = this.currentLoop.Name;
                            equalityValidationInfo.SegmentName = segSchema.Name;
                            equalityValidationInfo.ElementOrdinal = elementOrdinal;
                            equalityElementValidationInfo.Add(key, equalityValidationInfo);
                        }
                    }
                }
                else
                { //composite element
                    // Components follow the same rules, with keys extended by the component index.
                    // Mismatches are reported at the component position as
                    // CompositeElementHasWrongValue.
                    int compositeElementIndex = 1;
                    foreach (LightWeightElement childElement in currElement.Elements)
                    {
                        // Components beyond the schema's definition are skipped rather than
                        // indexed.
                        if (compositeElementIndex > schElement.Elements.Count)
                        {
                            break;
                        }
                        DataElement childSchElement = schElement.Elements[compositeElementIndex - 1];

                        if (childSchElement.EqualityChild == true)
                        { // this is child element
                            var equalityParent = childSchElement.ParentEqualityElement;
                            String key = "";
                            if (equalityParent.CompositeElementPosition == 0)
                            {
                                key = equalityParent.SegmentOridinalPosition.ToString() + ":" + equalityParent.ElementOrdinalPosition.ToString();
                            }
                            else
                            {
                                key = equalityParent.SegmentOridinalPosition.ToString() + ":" + equalityParent.ElementOrdinalPosition.ToString() + ":" + equalityParent.CompositeElementPosition.ToString();
                            }
                            if (equalityElementValidationInfo.ContainsKey(key))
                            {
                                EqualityValidationInfo equalityValidationInfo = equalityElementValidationInfo[key];
                                if (equalityValidationInfo.EqualityElementValue != childElement.DataValue)
                                {
                                    LogError(new EDIError(lineNumber, currentLoop.Name, segSchema.Name, elementOrdinal, compositeElementIndex, EDIValidationMessage.CompositeElementHasWrongValue, "Value should be " + equalityValidationInfo.EqualityElementValue, currentSTSegment, currentGSSegment, segSchema.Position, numSegments, segSchema), true);
                                }
                            }
                        }
                        else if (childSchElement.EqualityParent == true)
                        {
                            // The composite parent key, such as 7:4:2, must match what a child's
                            // ParentEqualityElement builds with a nonzero component position.
                            String key = segSchema.OrdinalNumber.ToString() + ":" + elementOrdinal.ToString() + ":" + compositeElementIndex.ToString(); // element is the segment and element numbers joined by a : such as 7:4 for segment 7 (REF) and element 4 (REF04) in the 837
                            EqualityValidationInfo equalityValidationInfo;
                            if (equalityElementValidationInfo.ContainsKey(key))
                            {
                                equalityValidationInfo = equalityElementValidationInfo[key];
                                equalityValidationInfo.EqualityElementValue = childElement.DataValue;
                                equalityValidationInfo.LineNumber = this.lineNumber;
                                equalityValidationInfo.SegmentName = segSchema.Name;
                                equalityValidationInfo.ElementOrdinal = elementOrdinal;
                                equalityValidationInfo.CompositeElementOrdinal = compositeElementIndex;
                                equalityValidationInfo.LoopID = this.currentLoop.Name;
                            }
                            else
                            {
                                equalityValidationInfo = new EqualityValidationInfo();
                                equalityValidationInfo.LineNumber = this.lineNumber;
                                equalityValidationInfo.EqualityElementValue = childElement.DataValue;
                                equalityValidationInfo.LoopID = this.currentLoop.Name;
                                equalityValidationInfo.SegmentName = segSchema.Name;
                                equalityValidationInfo.ElementOrdinal = elementOrdinal;
                                equalityValidationInfo.CompositeElementOrdinal = compositeElementIndex;
                                equalityElementValidationInfo.Add(key, equalityValidationInfo);
                            }
                        }
                        compositeElementIndex++;
                    }
                }
                // Advanced at the bottom of the loop so that both key building and schema indexing
                // use the current element's 1-based position.
                elementOrdinal++;
            }
        }

        #endregion

        #region Helpers
        /// <summary>
        /// Removes found segment from loop.
        /// </summary>
        /// <param name="loop">Loop.</param>
        private void RemoveFoundSegmentFromLoop(Loop loop)
        {
            // For each schema segment of the loop, its found entries are removed by ordinal and
            // any child amounts parked for a parent in that segment are discarded. A later pass
            // through the loop therefore starts with no counted occurrences and no leftover parked
            // totals. The bound is read once, into i, before iterating.
            for (int i = loop.Segments.Count, j = 0; j < i; j++)
            {
                DataSegment dataSegment = loop.Segments[j];
                foundSegments.RemoveSegment(dataSegment.OrdinalNumber);
                // The Count check only skips the lookup when nothing is parked; Remove with a
                // missing key also changes nothing.
                if (this.tempSummaryAggregateValue.Count > 0) {
                    this.tempSummaryAggregateValue.Remove(dataSegment.OrdinalNumber);
                }
            }
        }

        #endregion
        #endregion
        /// <summary>
        /// Conditional("DEBUG") removes calls to Log, including evaluation of their message
        /// arguments, from builds without DEBUG defined.
        /// </summary>
        [Conditional("DEBUG")]
        private void Log(string message)
        {
            // Any exception from appending is swallowed, so debug logging never interrupts
            // validation.
            try {
                progressText.Append(message + "\n");
            } catch {}
        }
    }
}
