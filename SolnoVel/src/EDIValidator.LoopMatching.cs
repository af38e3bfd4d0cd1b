/*
 * Validates parsed EDI segments against a schema of loops, segments and elements, and decides
 * where a segment belongs among nested loops. A single element of a segment, picked by the schema
 * segment's LoopValidationIndex, is checked against usage rules and accepted values; one version
 * logs errors and a twin only answers. That answer feeds the probes that ask whether a segment
 * repeats one already seen, spills over from the previous loop, opens a later sibling loop, a
 * child loop or an ancestor loop. HL segments get their own check: their IDs and parent IDs are
 * checked against a running hierarchyLevel counter and the list hlSegments. All of this reads and
 * updates shared fields such as currentLoop, lineNumber and hlSegments, and ResetValidation puts
 * those fields back to their starting values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml.Linq;

namespace SolnoVel
{
    /// <summary>
    /// EDI Validation tool
    /// </summary>
    public sealed partial class EDIValidator // NOSONAR: do not merge most of the code within this class, require too much effort
    {
        /// <summary>
        /// Checks only the element at sch_seg.LoopValidationIndex, logs what it finds wrong, and
        /// returns whether the segment fits the schema segment.
        /// </summary>
        private bool IsNonLoopSegmentDataCorrect(LightWeightSegment curr_seg, DataSegment sch_seg)
        {
            bool returnValue = true;
            int elementIndex = sch_seg.LoopValidationIndex;
            // Indexing here throws if LoopValidationIndex is past the schema's element list, so
            // once past this line the schema-count test in the else-if further down always holds.
            DataElement sch_ele = sch_seg.Elements[elementIndex];
            // A segment with too few elements gets null here rather than an exception; a null or
            // data-less element then counts as empty.
            LightWeightElement seg_ele = curr_seg.Elements.Count > elementIndex ? curr_seg.Elements[elementIndex] : null;
            bool seg_eleIsNull = seg_ele == null || seg_ele.ContainsNoData();

            // The composite branches run before the element-count guard below, so
            // sch_ele.Elements[0] must already exist here, or indexing throws. A segment cut short
            // before elementIndex has no seg_ele and goes to the guard's missing-element branch.
            if (sch_ele.Composite && seg_ele != null)
            {
                // When both sides are composite, only the first sub-element is compared. It
                // matches if its value is in the schema sub-element's accepted values, or if that
                // list is empty. A composite with no sub-elements returns false.
                if (seg_ele.Composite)
                {
                    if (seg_ele.Elements.Count > 0 && sch_ele.Elements[0].InAcceptedValues(seg_ele.Elements[0].DataValue))
                    {
                        return true;
                    }
                    else if (seg_ele.Elements.Count > 0 && !sch_ele.Elements[0].HasAcceptedValues())
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // A plain data value where the schema expects a composite is compared with the
                    // accepted values of the schema's first sub-element.
                    if (sch_ele.Elements[0].InAcceptedValues(seg_ele.DataValue))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (curr_seg.Elements.Count > elementIndex && sch_seg.Elements.Count > elementIndex)
            {
                // An empty element that the schema requires, in a segment that is itself required,
                // is logged as missing. The result stays true in this case.
                if (seg_eleIsNull && sch_ele.Usage == Usage.REQUIRED && sch_seg.Usage == Usage.REQUIRED)
                {
                    LogError(new EDIError(lineNumber, currentLoop.Name, sch_seg.Name, elementIndex + 1, 0, EDIValidationMessage.ElementMissing,
                        "Element " + (elementIndex + 1).ToString() + " of " + sch_seg.Name + " Required",
                        currentSTSegment, currentGSSegment, sch_seg.Position, numSegments, sch_seg), true);
                }
                else if (seg_eleIsNull && sch_ele.Usage == Usage.REQUIRED)
                {
                    // The same empty required element in a segment that is not required is logged
                    // and also makes the result false.
                    LogError(new EDIError(lineNumber, currentLoop.Name, sch_seg.Name, elementIndex + 1, 0, EDIValidationMessage.ElementMissing,
                        "Element " + (elementIndex + 1).ToString() + " of " + sch_seg.Name + " Required",
                        currentSTSegment, currentGSSegment, sch_seg.Position, numSegments, sch_seg), true);


                    returnValue = false;
                }
                else if (seg_eleIsNull && sch_ele.Usage == Usage.OPTIONAL)
                {
                    //no need to do anything here
                }
                else if (seg_ele.ContainsData() && (sch_ele.Usage == Usage.NOTUSED))
                {
                    // Data in an element the schema marks NOTUSED is logged and fails. The error
                    // carries the 1-based element position, e.g. index 2 is reported as element 3.
                    LogError(new EDIError(lineNumber, currentLoop.Name, curr_Seg.Name, elementIndex + 1, 0, EDIValidationMessage.ElementNotUsed,
                    "Element " + (elementIndex + 1).ToString() + " of " + sch_seg.Name + " is not used",
                     currentSTSegment, currentGSSegment, sch_seg.Position, numSegments, sch_seg), true);

                    returnValue = false;
                }
                else if (sch_ele.HasAcceptedValues() && !sch_ele.InAcceptedValues(seg_ele.DataValue))
                {
                    // The value is compared with the accepted list only when the schema gives one.
                    // For example, "ZZ" against a list holding "BY" and "ST" logs the value with
                    // the accepted list, and returns false.
                    LogError(new EDIError(lineNumber, currentLoop.Name, curr_Seg.Name, elementIndex + 1, 0, EDIValidationMessage.ElementHasWrongValue,
                        curr_seg.Elements[elementIndex].DataValue + " not valid. Accepted value(s) are " + sch_seg.Elements[elementIndex].GetAcceptedValues(),
                        currentSTSegment, currentGSSegment, sch_seg.Position, numSegments, sch_seg), true);
                    returnValue = false;
                }
            }
            else
            {
                // Reached when the segment has no element at LoopValidationIndex and the schema
                // element is not a composite. For example, a segment with two elements and a
                // LoopValidationIndex of 3 comes here and fails.
                LogError(new EDIError(lineNumber, currentLoop.Name, curr_Seg.Name, 1, 0, EDIValidationMessage.ElementMissing,
                    "Segment does not contain " + elementIndex.ToString() + " element",
                    currentSTSegment, currentGSSegment, sch_seg.Position, numSegments, sch_seg), true);
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Runs the same tests as IsNonLoopSegmentDataCorrect and returns the same value in every
        /// branch, but logs nothing. This lets the loop-probing methods ask whether a segment would
        /// fit without recording errors.
        /// </summary>
        private bool IsNonLoopSegmentDataCorrectDontLogError(LightWeightSegment curr_seg, DataSegment sch_seg)
        {
            bool returnValue = true;
            int elementIndex = sch_seg.LoopValidationIndex;
            DataElement sch_ele = sch_seg.Elements[elementIndex];
            LightWeightElement seg_ele = curr_seg.Elements.Count > elementIndex ? curr_seg.Elements[elementIndex] : null;
            bool seg_eleIsNull = seg_ele == null || seg_ele.ContainsNoData();

            if (sch_ele.Composite && seg_ele != null)
            {
                if (seg_ele.Composite)
                {
                    if (seg_ele.Elements.Count > 0 && sch_ele.Elements[0].InAcceptedValues(seg_ele.Elements[0].DataValue))
                    {
                        return true;
                    }
                    else if (seg_ele.Elements.Count > 0 && !sch_ele.Elements[0].HasAcceptedValues())
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (sch_ele.Elements[0].InAcceptedValues(seg_ele.DataValue))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (curr_seg.Elements.Count > elementIndex && sch_seg.Elements.Count > elementIndex)
            {
                if (seg_eleIsNull && sch_ele.Usage == Usage.REQUIRED && sch_seg.Usage == Usage.REQUIRED)
                {
                    //no need to do anything here
                }
                else if (seg_eleIsNull && sch_ele.Usage == Usage.REQUIRED)
                {
                    returnValue = false;
                }
                else if (seg_eleIsNull && sch_ele.Usage == Usage.OPTIONAL)
                {
                    //no need to do anything here
                }
                else if (seg_ele.ContainsData() && (sch_ele.Usage == Usage.NOTUSED))
                {

                    returnValue = false;

                }
                else if (sch_ele.HasAcceptedValues() && !sch_ele.InAcceptedValues(seg_ele.DataValue))
                {
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Builds the working copy of the input: every occurrence of TrimString is removed, then
        /// the result is split into segment lines on the segment terminator.
        /// </summary>
        private void PrepareEDIFACTData()
        {
            var tmp = new System.Text.StringBuilder(ediDataString);
            tmp = tmp.Replace(TrimString, "");

            if (AutoDetectDelimiters)
            {
                // Auto-detection reads the unmodified ediDataString and is handed TrimString
                // separately. When AutoDetectDelimiters is off, delimiters must already be set
                // before this runs.
                delimiters = Delimiters.Parse(ediDataString, TrimString);
            }

            edifile = tmp.ToString();
            // The split must come after delimiter detection, because it uses the terminator that
            // detection may have just set.
            ediFileLines = edifile.Split(delimiters.SegmentTerminatorCharacter);
        }

        /// <summary>
        /// Check for duplicate values
        /// </summary>
        /// <param name="loop"></param>
        /// <param name="segmentNumber"></param>
        /// <param name="curr_Segment"></param>
        /// <param name="sch_seg"></param>
        /// <param name="duplicateSegment"></param>
        /// <returns></returns>
		private bool IsDuplicateSegmentInLoop(Loop loop, int segmentNumber, LightWeightSegment curr_Segment, DataSegment sch_seg, ref DataSegment duplicateSegment)
        {
            bool returnValue = false;



            // segmentNumber is 1-based: segment 1 is loop.Segments[0]. A number past the loop's
            // segment count is not a duplicate.
            if (loop.Segments.Count > (segmentNumber - 1))
            {
                DataSegment segment = loop.Segments[segmentNumber - 1];
                // The schema segment's first element decides the comparison. A composite is
                // matched through its first sub-element, a plain element through its own accepted
                // values.
                if (segment.Elements[0].Composite)
                {
                    // In a loop that may repeat, no duplicate is reported while the schema
                    // segments of currentLoop, from sch_seg to the end, are all optional. This
                    // test reads currentLoop, not the loop parameter.
                    if (loop.RepetitionIndefinite || (loop.MaximumOccurrences > 1))
                    {
                        //check if all optional elements remain, so that we allow duplicates
                        if (IsAllOptionalAfterSegment(sch_seg))
                        {
                            returnValue = false;
                            return returnValue;
                        }
                        //else follow to previous logic
                    }

                    // Three ways to match on name. If the incoming first element is composite, its
                    // first sub-element must be accepted. Failing that, its plain value must be
                    // accepted. Failing that, the name alone is enough when the schema sub-element
                    // lists no accepted values. A match hands back the schema segment through
                    // duplicateSegment.
                    if (segment.Name == curr_Segment.Name && segment.Elements[0].Elements.Count > 0 && curr_Segment.Elements[0].Composite &&
                            segment.Elements[0].Elements[0].InAcceptedValues(curr_Segment.Elements[0].Elements[0].DataValue))
                    {
                        returnValue = true;
                        duplicateSegment = segment;
                    }
                    else if (segment.Name == curr_Segment.Name && segment.Elements[0].Elements.Count > 0 &&
                            segment.Elements[0].Elements[0].InAcceptedValues(curr_Segment.Elements[0].DataValue))
                    {
                        returnValue = true;
                        duplicateSegment = segment;
                    }
                    else if (segment.Name == curr_Segment.Name && segment.Elements[0].Elements.Count > 0 &&
                            (segment.Elements[0].Elements[0].HasAcceptedValues() == false))
                    {
                        returnValue = true;
                        duplicateSegment = segment;
                    }
                    else
                    {
                        returnValue = false;
                    }
                }
                else
                {
                    // The same repeat exemption as the composite case, applied before the plain
                    // first-element comparison.
                    if (loop.RepetitionIndefinite || (loop.MaximumOccurrences > 1))
                    {
                        //check if all optional elements remain, so that we allow duplicates
                        if (IsAllOptionalAfterSegment(sch_seg))
                        {
                            returnValue = false;
                            return returnValue;
                        }
                        //else follow to previous logic
                    }

                    // A name match counts as a duplicate when the first value is accepted, or when
                    // the schema's first element has no accepted values to check.
                    if (segment.Name == curr_Segment.Name && segment.Elements[0].InAcceptedValues(curr_Segment.Elements[0].DataValue))
                    {
                        returnValue = true;
                        duplicateSegment = segment;
                    }
                    else if (segment.Name == curr_Segment.Name && (segment.Elements[0].HasAcceptedValues() == false))
                    {
                        returnValue = true;
                        duplicateSegment = segment;
                    }
                    else
                    {
                        returnValue = false;
                    }
                }

            }
            return returnValue;
        }

        /// <summary>
        /// Returns true when sch_seg and every schema segment after it in currentLoop are OPTIONAL.
        /// </summary>
        private bool IsAllOptionalAfterSegment(DataSegment sch_seg)
        {
            bool allOptional = true;
            int index = 0;
            // Finds sch_seg by reference, not by name. If it is not in currentLoop, index ends at
            // the segment count, the second loop does nothing, and the result is true.
            for (int k = 0, totalCount = currentLoop.Segments.Count; k < totalCount; k++)
            {
                if (ReferenceEquals(currentLoop.Segments[k], sch_seg))
                {
                    break;
                }
                index++;
            }
            // The range includes sch_seg itself, so a required sch_seg alone makes the result
            // false.
            for (int k = index; k < currentLoop.Segments.Count; k++)
            {
                if (currentLoop.Segments[k].Usage != Usage.OPTIONAL)
                {
                    allOptional = false;
                }
            }
            return allOptional;
        }

        /// <summary>
        /// Check for duplicate values
        /// </summary>
        /// <param name="loop"></param>
        /// <param name="segmentNumber"></param>
        /// <param name="segment"></param>
        /// <param name="nameAndFirstValueOnly"></param>
        /// <param name="previousSegment"></param>
        /// <returns></returns>
		private bool IsDuplicateSegmentInLoop(Loop loop, int segmentNumber, LightWeightSegment segment, bool nameAndFirstValueOnly, ref DataSegment previousSegment)
        {
            bool returnValue = false;

            // Compares the segment's name and its first element's accepted value with the schema
            // segment at the 1-based segmentNumber. A match is handed back through
            // previousSegment.
            if (loop.Segments.Count > (segmentNumber - 1))
            {
                if (loop.Segments[segmentNumber - 1].Name == segment.Name &&
                        loop.Segments[segmentNumber - 1].Elements[0].InAcceptedValues(segment.Elements[0].DataValue))
                {
                    returnValue = true;
                    previousSegment = loop.Segments[segmentNumber - 1];
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Check for segments spilling over to the next occurring loop
        /// </summary>
        /// <param name="previousLoop"></param>
        /// <param name="segment"></param>
        /// <param name="previousSegment"></param>
        /// <returns></returns>
		private bool IsDuplicateSegmentFromPreviousLoop(Loop previousLoop, LightWeightSegment segment, ref DataSegment previousSegment)
        {
            bool returnValue = false;

            // Only the name is compared with the previous loop's last segment; no element data is
            // checked. A null previous loop or a missing last segment gives false.
            if (previousLoop != null && previousLoop.LastSegment != null)
            {
                if (previousLoop.LastSegment.Name == segment.Name)
                {
                    returnValue = true;
                    previousSegment = previousLoop.LastSegment;
                }
            }

            return returnValue;
        }


        /// <summary>
        /// Check for segments spilling over to the next occurring loop
        /// </summary>
        /// <param name="previousLoop"></param>
        /// <param name="segment"></param>
        /// <param name="previousLoopCounter"></param>
        /// <returns></returns>
		private bool IsOutOfOrderSegmentFromPreviousLoop(Loop previousLoop, LightWeightSegment segment, ref int previousLoopCounter)
        {
            bool returnValue = false;

            // Walks the previous loop's schema segments from the last one backward, skipping index
            // 0. It stops at the first REQUIRED one, so only the optional tail is searched. For
            // example, with segments [A required, B required, C optional, D optional], only D and
            // C are tried. The matching index is handed back in previousLoopCounter.
            if (previousLoop != null && previousLoop.Segments.Count > 1)
            {
                for (int i = previousLoop.Segments.Count - 1; i > 0; i--)
                {
                    DataSegment previousSegment = previousLoop.Segments[i];

                    if (previousSegment.Usage == Usage.REQUIRED)
                    {
                        break;
                    }
                    if (segment.Name == previousSegment.Name
                        && IsNonLoopSegmentDataCorrectDontLogError(segment, previousSegment))
                    {
                        returnValue = true;
                        previousLoopCounter = i;

                        break;
                    }


                }
            }

            return returnValue;
        }

        /// <summary>
        /// Check for segments spilling over to the next occurring loop
        /// </summary>
        /// <param name="previousLoop"></param>
        /// <param name="segment"></param>
        /// <param name="seg_schema"></param>
        /// <returns></returns>
		private bool IsPreviousLoopSegment(Loop previousLoop, LightWeightSegment segment, ref DataSegment seg_schema)
        {
            if (previousLoop == null)
            {
                return false;
            }

            bool returnValue = false;

            // A segment starts a new occurrence of the previous loop when it matches that loop's
            // first schema segment. The match is by name and by the silent check of the
            // LoopValidationIndex element.
            if (previousLoop != null && previousLoop.Segments.Count > 0)
            {
                DataSegment firstSeg = previousLoop.Segments[0];

                if (segment.Name == firstSeg.Name
                    && IsNonLoopSegmentDataCorrectDontLogError(segment, firstSeg))
                {
                    seg_schema = firstSeg;
                    returnValue = true;

                }
            }

            return returnValue;
        }

        /// <summary>
        /// Puts every listed field of the validator back to its starting value: caches, error and
        /// warning stores, HL tracking, loop and segment cursors, control-number sets and the
        /// progress text. Without this, a new run would carry over counts and positions from the
        /// last one.
        /// </summary>
        private void ResetValidation()
        {
            cachedLastProgress = 0;
            elementCache.Clear();

            currentNumOfErrors = 0;

            dicErrors.Clear();

            dicWarnings.Clear();

            timeElapsed = 0;
            skipEntireLoopAndSubLoops = false;
            equalityElementValidationInfo.Clear();
            summaryElementValidationInfo.Clear();

            ediLiteDocument = null;
            position = 0;
            edifile = "";
            ediFileLines = null;
            errors.Clear();
            warnings.Clear();
            hlSegments.Clear();
            proceedToNextSegment = false;
            // The HL counter restarts at 1, the ID the first HL segment is expected to carry.
            hierarchyLevel = 1;
            segmentsToAdvance = 0;
            lineNumber = 0;
            getNew = true;
            curr_Seg = null;
            currentLoop = null;
            previousLoop = null;
            nextSchemaSegment = null;
            previousSchemaSegment = null;
            parentDataLoop = null;

            if (progressText.Length > 0)
            {
                progressText.Remove(0, progressText.Length);
            }
            currentSTSegment = null;
            currentGSSegment = null;
            initialParent = null;

            ValidatedTransactions.Clear();

            foundSegments.Clear();
            foundElements.Clear();
            procedureErrors.Clear();

            stTransactionControlNumbers.Clear();
            gtTransactionControlNumbers.Clear();
            errorsToSegment.Clear();

            tempSummaryAggregateValue.Clear();

            infiniteLoopCount = 0;
        }

        /// <summary>
        /// Validates one HL segment and records it in hlSegments when it fits the hierarchy. Each
        /// recorded HL raises hierarchyLevel by one, so the next expected HL ID is one more than
        /// the number recorded since the reset. Malformed IDs or a broken parent link throw
        /// HLException after logging. The true and false returns mark the other outcomes below.
        /// </summary>
        private bool ParseHLSegment(DataSegment segSchema, LightWeightSegment curr_Seg, Loop schemaLoop)
        {

            // An HL without an ID is logged and aborted at once.
            if (!curr_Seg.Elements[0].ContainsData())
            {
                LogError(lineNumber, currentLoop.Name, curr_Seg.Name, 1, 0, EDIValidationMessage.ElementMissing,
                    "Element 1 of " + segSchema.Name + " Required", segSchema.Position, segSchema);

                throw new HLException();
            }
            if (curr_Seg.Elements[0].ContainsData())
            {
                int value = -1;
                if (!int.TryParse(curr_Seg.Elements[0].DataValue, out value))
                {
                    LogError(lineNumber, currentLoop.Name, curr_Seg.Name, 1, 0, EDIValidationMessage.InvalidIntegerValue,
                        curr_Seg.Elements[0].DataValue + " is not a valid integer", segSchema.Position, segSchema);

                    throw new HLException();
                }
            }
            // The parent element may be empty or missing; only a non-empty value must be an integer.
            if (curr_Seg.Elements.Count > 1 && curr_Seg.Elements[1].ContainsData())
            {
                int value = -1;
                if (!int.TryParse(curr_Seg.Elements[1].DataValue, out value))
                {
                    LogError(lineNumber, currentLoop.Name, curr_Seg.Name, 2, 0, EDIValidationMessage.InvalidIntegerValue,
                        curr_Seg.Elements[1].DataValue + " is not a valid integer", segSchema.Position, segSchema);

                    throw new HLException();
                }
            }

            bool isValid = false;
            // With no HL recorded yet, control goes to the first-HL branch further down. Otherwise
            // this HL is checked against the last recorded one.
            var lastSegment = hlSegments.GetLastDataSegment();
            if (lastSegment != null)
            {

                // A blank parent starts a new hierarchy. It belongs to the top HL loop, so it is
                // handed on, as the enclosing loops close and drop their HLs, until no HL is
                // recorded; the first-HL branch below then takes it.
                int currParent_Int = 0;
                if (!int.TryParse(curr_Seg[1], out currParent_Int))
                {
                    return true;
                }

                if (curr_Seg.Elements[0].ContainsNoData())
                {
                    LogError(new EDIError(lineNumber, schemaLoop.Name, curr_Seg.Name, 1, 0, EDIValidationMessage.ElementMissing,
                        "Element 1 of HL Required",
                        currentSTSegment, currentGSSegment, segSchema.Position, numSegments, segSchema), true);

                    throw new HLException();
                }

                int curLevel2 = Convert.ToInt32(curr_Seg.Elements[0].DataValue);

                // A wrong sequence number is logged but does not stop processing. For example,
                // with hierarchyLevel at 3, an HL with ID 5 logs "HL level should be 3 found 5
                // instead" and continues.
                if (curLevel2 != hierarchyLevel)
                {
                    LogError(new EDIError(lineNumber, schemaLoop.Name, curr_Seg.Name, 1, 0, EDIValidationMessage.InternalElementHasWrongValue,
                    "HL level should be " + hierarchyLevel.ToString() + " found " + curLevel2.ToString() + " instead",
                    currentSTSegment, currentGSSegment, segSchema.Position, numSegments, segSchema), true);
                }

                int parent = 0;
                if (!int.TryParse(lastSegment.Elements[0].DataValue, out parent))
                {
                    //logic pattern not supported
                    throw new HLException();
                }
                // An HL whose ID equals the last recorded HL's ID aborts.
                if (curLevel2 == parent)
                {
                    throw new HLException();
                }


                // The parent ID does not point at the last recorded HL.
                if (parent != currParent_Int)
                {
                    // If this schema loop has not occurred yet, the parent must be an earlier
                    // recorded HL. The search runs newest first and returns true on a match. If no
                    // recorded HL has that ID, the broken link is logged and processing aborts.
                    if (!schemaLoop.Occurred)
                    {
                        for (int k = hlSegments.Count - 1; k >= 0; k--)
                        {
                            var seg = hlSegments[k];
                            if (curr_Seg.Elements[1].DataValue == seg.Elements[0].DataValue)
                            {
                                isValid = true;
                                return isValid;
                            }
                        }
                        LogError(new EDIError(lineNumber, schemaLoop.Name, curr_Seg.Name, 2, 0, EDIValidationMessage.InternalElementHasWrongValue,
                            "HL has no proper parent " + schemaLoop.Name + " HL Ord#=" + segSchema.OrdinalNumber.ToString() + " Parent:" + lastSegment.Elements[0].DataValue + " this HL:" + curr_Seg.Elements[0].DataValue + " this parent=" + curr_Seg.Elements[1].DataValue,
        currentSTSegment, currentGSSegment, segSchema.Position, numSegments, segSchema), true);

                        throw new HLException();
                    }
                    else
                    {
                        // Once the schema loop has occurred, a parent other than the last HL is
                        // accepted without being recorded.
                        isValid = true;
                    }
                }
                else
                {
                    // The parent is the last recorded HL, so this HL is its child. For transaction
                    // set 278, the level code (element 3) must also be in the schema's accepted
                    // values to be recorded; otherwise false is returned without recording. Other
                    // transactions record the child directly. After recording, isValid is still
                    // false, so false is returned.
                    if (currentSTSegment != null && currentSTSegment.Elements.Count > 0 && currentSTSegment.Elements[0].DataValue == "278" && segSchema.Name == "HL" && curr_Seg.Name == "HL")
                    {
                        if (segSchema.Elements[2].AcceptedValues.Contains(curr_Seg[2]))
                        {
                            curr_Seg.OrdinalNumber = segSchema.OrdinalNumber;
                            hlSegments.Add(curr_Seg);
                            hierarchyLevel++;
                            schemaLoop.Occurred = true;
                        }
                        else
                        {
                            return false;//accept this is a different Type and go to parent loop to go to next type of this parent, if any
                        }
                    }
                    else
                    {
                        curr_Seg.OrdinalNumber = segSchema.OrdinalNumber;
                        hlSegments.Add(curr_Seg);
                        hierarchyLevel++;
                        schemaLoop.Occurred = true;
                    }
                }
            }
            else
            {
                // No HL is recorded but a first HL was seen earlier, so this one opens another
                // top-level branch.
                if (initialParent != null)
                {
                    if (segSchema.Name == "HL" && curr_Seg.Name == "HL")
                    {
                        try
                        {
                            // A level code the schema accepts is recorded, with a logged warning
                            // if the ID is out of sequence, and false is returned. A code it
                            // rejects returns true. Any exception in these lookups also returns
                            // true, for example an HL with fewer than three elements.
                            if (segSchema.Elements[2].AcceptedValues.Contains(curr_Seg.Elements[2].DataValue))
                            {
                                int curLevel = Convert.ToInt32(curr_Seg.Elements[0].DataValue);

                                if (curLevel != hierarchyLevel)
                                {
                                    LogError(new EDIError(lineNumber, schemaLoop.Name, curr_Seg.Name, 1, 0, EDIValidationMessage.InternalElementHasWrongValue,
                                    "HL level should be " + hierarchyLevel.ToString() + " found " + curLevel.ToString() + " instead",
                                    currentSTSegment, currentGSSegment, segSchema.Position, numSegments, segSchema), true);
                                }
                                curr_Seg.OrdinalNumber = segSchema.OrdinalNumber;
                                hlSegments.Add(curr_Seg);
                                hierarchyLevel++;
                                schemaLoop.Occurred = true;
                                return false;//accept this is a different Type in this segment
                            }
                            else
                            {
                                return true;
                            }
                        }
                        catch
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    // The very first HL after a reset becomes initialParent and is recorded. For
                    // example, HL*1**20 is recorded and hierarchyLevel goes from 1 to 2.
                    curr_Seg.OrdinalNumber = segSchema.OrdinalNumber;
                    initialParent = curr_Seg;
                    hlSegments.Add(curr_Seg);
                    hierarchyLevel++;
                    schemaLoop.Occurred = true;
                }
            }
            return isValid;
        }


        /// <summary>
        /// Scans the sibling loops that follow schemaLoop in its parent and returns true if a
        /// segment could open one of them. Optional siblings whose first segment differs are
        /// skipped. The scan stops with false at the first REQUIRED sibling that does not match by
        /// name and data.
        /// </summary>
        private bool IsFurtherDownLoop(Loop schemaLoop, LightWeightSegment cs)
        {
            bool found = false;

            Loop parent = schemaLoop.Parent;

            if (parent != null)
            {
                int currentPosition = parent.GetChildPosition(schemaLoop);

                if (currentPosition != -1)
                {
                    for (int i = currentPosition + 1; i < parent.Loops.Count; i++)
                    {
                        DataSegment firstSegment = parent.Loops[i].Segments[0];

                        // A required sibling with the same name but failing data also stops the
                        // scan, so no later sibling is tried.
                        if (firstSegment.Name == cs.Name && firstSegment.Usage == Usage.REQUIRED && IsLoopSegmentDataCorrectDontLogError(cs, firstSegment) == false)
                        {
                            found = false;
                            break;
                        }
                        else if (firstSegment.Name == cs.Name && IsLoopSegmentDataCorrectDontLogError(cs, firstSegment))
                        {
                            found = true;
                            break;
                        }
                        else if (firstSegment.Usage == Usage.REQUIRED)
                        {
                            found = false;
                            break;
                        }
                    }
                }
            }

            return found;
        }

        /// <summary>
        /// The name-only form of IsFurtherDownLoop. It returns true if any later sibling loop's
        /// first segment has this name, with no data check and no stop at required siblings.
        /// </summary>
        private bool PossiblyIsFurtherDownLoop(Loop schemaLoop, LightWeightSegment cs)
        {
            Loop parent = schemaLoop.Parent;

            if (parent != null)
            {
                int currentPosition = parent.GetChildPosition(schemaLoop);

                if (currentPosition != -1)
                {
                    for (int i = currentPosition + 1; i < parent.Loops.Count; i++)
                    {
                        if (parent.Loops[i].Segments[0].Name == cs.Name)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Works like IsFurtherDownLoop but climbs one ancestor level at a time, checking each
        /// level's later siblings. A required first segment whose OriginalUsage is DEPENDENT does
        /// not block the scan. The first blocking sibling at any level ends the search with false.
        /// </summary>
        private bool IsFurtherDownLoopHierarchy(Loop schemaLoop, LightWeightSegment cs)
        {
            Loop parent = schemaLoop.Parent;

            while (parent != null)
            {
                int currentPosition = parent.GetChildPosition(schemaLoop);

                if (currentPosition != -1)
                {
                    for (int i = currentPosition + 1; i < parent.Loops.Count; i++)
                    {
                        DataSegment firstSegment = parent.Loops[i].Segments[0];

                        if (firstSegment.Name == cs.Name && firstSegment.Usage == Usage.REQUIRED && firstSegment.OriginalUsage != Usage.DEPENDENT && IsLoopSegmentDataCorrectDontLogError(cs, firstSegment) == false)
                        {
                            return false;
                        }
                        else if (firstSegment.Name == cs.Name && IsLoopSegmentDataCorrectDontLogError(cs, firstSegment))
                        {
                            return true;
                        }
                        else if (firstSegment.Usage == Usage.REQUIRED && firstSegment.OriginalUsage != Usage.DEPENDENT)
                        {
                            return false;
                        }
                    }
                }

                // Moving up one level: schemaLoop becomes the parent, so GetChildPosition finds
                // where this branch sits among its siblings.
                schemaLoop = parent;
                parent = parent.Parent;
            }

            return false;
        }

        /// <summary>
        /// The name-only form of IsFurtherDownLoopHierarchy. It returns true if any later sibling
        /// at any ancestor level starts with this segment name.
        /// </summary>
        private static bool PossiblyIsFurtherDownLoopHierarchy(Loop schemaLoop, LightWeightSegment cs)
        {
            Loop parent = schemaLoop.Parent;

            while (parent != null)
            {
                int currentPosition = parent.GetChildPosition(schemaLoop);

                if (currentPosition != -1)
                {
                    for (int i = currentPosition + 1; i < parent.Loops.Count; i++)
                    {
                        if (parent.Loops[i].Segments[0].Name == cs.Name)
                        {
                            return true;
                        }
                    }
                }

                schemaLoop = parent;
                parent = parent.Parent;
            }

            return false;
        }

        /// <summary>
        /// Returns true if any direct child loop of schemaLoop has a first segment with this name;
        /// no data is compared.
        /// </summary>
        private static bool PossiblyIsChildLoop(Loop schemaLoop, LightWeightSegment cs)
        {
            List<Loop> loops = schemaLoop.Loops;

            if (loops != null)
            {
                for (int i = 0; i < loops.Count; i++)
                {
                    Loop childLoop = loops[i];
                    DataSegment firstSegment = childLoop.Segments[0];
                    if (childLoop.Segments[0].Name == cs.Name)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Walks up the ancestors of schemaLoop for one that may still repeat: its repetition is
        /// indefinite, or CurrentRepetitionCount is below MaximumOccurrences. It returns true at
        /// the first such ancestor whose first segment matches by name and by data.
        /// </summary>
        private bool IsAParentLoop(Loop schemaLoop, LightWeightSegment cs)
        {
            bool isParentLoop = false;

            Loop p = schemaLoop.Parent;
            while (p != null)
            {
                // An ancestor that has used up its repetitions, has no segments, or starts with a
                // different segment is passed over, and the walk moves to its parent.
                if (p.RepetitionIndefinite || (p.CurrentRepetitionCount < p.MaximumOccurrences))
                {
                    if (p.Segments.Count > 0)
                    {
                        DataSegment firstSegment = p.Segments[0];

                        if (firstSegment.Name == cs.Name)
                        {
                            if (IsLoopSegmentDataCorrectDontLogError(cs, firstSegment))
                            {
                                isParentLoop = true;
                                break;
                            }
                            else
                            {
                                p = p.Parent;
                            }
                        }
                        else
                        {
                            p = p.Parent;
                        }
                    }
                    else
                    {
                        p = p.Parent;
                    }
                }
                else
                {
                    p = p.Parent;
                }
            }

            return isParentLoop;
        }

        /// <summary>
        /// The name-only form of IsAParentLoop. It returns true at the first still-repeatable
        /// ancestor whose first segment has this name, with no data check.
        /// </summary>
        private static bool PossiblyIsAParentLoop(Loop schemaLoop, LightWeightSegment cs)
        {
            Loop parent = schemaLoop.Parent;

            while (parent != null)
            {
                if (parent.RepetitionIndefinite || (parent.CurrentRepetitionCount < parent.MaximumOccurrences))
                {
                    if (parent.Segments.Count > 0)
                    {
                        DataSegment firstSegment = parent.Segments[0];

                        if (firstSegment.Name == cs.Name)
                        {
                            return true;
                        }
                        else
                        {
                            parent = parent.Parent;
                        }
                    }
                    else
                    {
                        parent = parent.Parent;
                    }
                }
                else
                {
                    parent = parent.Parent;
                }
            }

            return false;
        }

    }
}
