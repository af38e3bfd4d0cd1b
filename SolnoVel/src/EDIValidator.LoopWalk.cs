/*
 * Checks one schema loop against the stream of parsed EDI segments, walking the loop's schema
 * segments in order and pulling data segments from segmentGetter whenever the shared getNew flag
 * is set. The first schema segment acts as the loop header: whether it matches decides if this
 * loop instance starts, repeats, is reported missing or is skipped. Later schema segments are
 * matched by name and then by the accepted values of their first element, with fallbacks for
 * duplicates, out-of-order segments and segments that belong to sibling, parent or child loops.
 * Control moves through the labels restart, begin, readSegment, loopFurther and next, and through
 * shared fields such as getNew, skipEntireLoopAndSubLoops, duplicateLoopDetected, currentLoop,
 * previousLoop and foundSegments. Returning with getNew false leaves the current data segment
 * unconsumed, so that it is compared again on a later pass.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel
{
  public sealed partial class EDIValidator
  {
    /// <summary>
    /// Validates data against schemaLoop until its schema segments run out, the data leaves the
    /// loop, or the input ends. parentDataLoop only receives a new child data loop when
    /// loadValidatedData is on, and elementPositionCounters is passed through to the first
    /// IsSegmentDataCorrect pass of each accepted segment.
    /// </summary>
    private void Validate( Loop schemaLoop, LightWeightLoop parentDataLoop,
                           Dictionary<string, int> elementPositionCounters )
    {
      // The parameter hides the field that code-condition rules read, so the field is set here.
      this.parentDataLoop = parentDataLoop;
      // Reached again only from the out-of-order path further down, after a segment borrowed from
      // the previous loop has been stored and schemaLoop has been put back. Every local below is
      // declared again here, so the data loop, the missing-segment lists and the skip flags all
      // start empty.
      restart:
      Loop restorableSchemaLoop = null; bool skippedSegment = false;
      // Set later only when a header turns out to repeat the sibling loop above, so each pass
      // starts clear.
      duplicateLoopDetected = false;
      bool segmentOutOfOrder = false;
      LightWeightLoop loop = null;
      // Both collections are created only when a required segment's first value misses while the
      // next schema segment has the same name; they are emptied into the error list by
      // LogMissingSegments.
      List<DataSegment> missingSegments = null;
      Dictionary<DataSegment, EDIError> requiredSegments = null;

      // Counts how many calls in a row have left currentLoop equal to previousLoop. If
      // infiniteLoopCountThreshold were 3, the flag would first be set on the call where the count
      // reaches 4.
      if ( PreventInfiniteLoopWhileSearching )
      {
        possibleInfiniteLoopDetected = false;
        // This compares before the shift below, so it asks whether the last two calls worked on
        // the same schema loop object.
        if ( currentLoop != null && ReferenceEquals( previousLoop, currentLoop ) )
          infiniteLoopCount++;
        else
          infiniteLoopCount = 0;
        if ( infiniteLoopCount > infiniteLoopCountThreshold )
          possibleInfiniteLoopDetected = true;
      }

      // The shift has to come after the infinite-loop test, which reads the values from earlier
      // calls.
      previousLoop = currentLoop;
      currentLoop = schemaLoop;
      // Becomes true once the schema segment at index i has accepted a data segment; the next
      // label resets it for each schema segment.
      bool requiredSegmentFound = false;

      // i lives outside the for statement because several branches move it directly (forward to a
      // later match, back to an earlier segment, or to 0 on a sibling loop) and then jump to
      // begin.
      int i = 0;
      for ( ; i < schemaLoop.Segments.Count; i++ )
      {
        // Jumping here skips the increment of i, and because occurrenceCount is declared below
        // this label it restarts at 0 each time the jump is taken.
        begin:
        DataSegment schemaSegment = schemaLoop.Segments[i];
        currentSegmentSchema = schemaSegment;
        currentSegmentPosition = schemaSegment.Position;
        // nextSchemaSegment decides, further down, whether a required segment whose value misses
        // should still be accepted or left for the following schema segment of the same name.
        nextSchemaSegment = schemaLoop.GetNextSegment( i );

        // Rules run before any data is compared so that Usage reflects the condition; a DEPENDENT
        // usage is saved in OriginalUsage first because SetRules overwrites Usage.
        if ( schemaSegment.Rules.Count > 0 )
        {
          if ( schemaSegment.Usage == Usage.DEPENDENT )
            schemaSegment.OriginalUsage = Usage.DEPENDENT;
          schemaSegment.Usage = SetRules( schemaSegment );
          SetElementRules( schemaSegment );
        }

        // SetGeneralRules is called with false here, before a data segment is matched, and with
        // true once a data segment has been accepted.
        if ( schemaSegment.GeneralRules.Count > 0 )
        {
          if ( schemaSegment.Usage == Usage.DEPENDENT )
            schemaSegment.OriginalUsage = Usage.DEPENDENT;
          SetGeneralRules( schemaSegment, false );
        }

        // A schema segment may match up to MaximumOccurrences data segments; each pass through
        // loopFurther counts one. Segments marked RepeatIndefinite jump back to readSegment
        // without counting.
        int occurrenceCount = 0;
        while ( occurrenceCount < schemaSegment.MaximumOccurrences )
        {
          // Jumped to after a data segment is accepted or skipped; unlike begin it keeps i,
          // schemaSegment and occurrenceCount as they are.
          readSegment:
          if ( getNew )
          {
            // Reads until a segment whose name is in the dictionary appears, so segments with
            // unknown names never reach the matching code below.
            while ( true )
            {
              // Keeps the data segment read before this one.
              previousSchemaSegment = curr_Seg;
              // At end of input the loop stops for good. A missing segment is reported when
              // something in this call has already been accepted, or when the loop has never
              // occurred and does not repeat indefinitely.
              if ( EndOfFile() )
              {
                if ( segmentOutOfOrder )
                  ShowMissingSegment( currentLoop, schemaSegment );
                else
                  if ( !schemaLoop.RepetitionIndefinite && !schemaLoop.Occurred )
                    ShowMissingSegment( currentLoop, schemaSegment );
                skipEntireLoopAndSubLoops = true;
                return;
              }

              curr_Seg = segmentGetter.GetNextSegment();
              currentValidatingSegment = curr_Seg;
              // The EDIFACT getter gives null for blank text at the end of the data, and the end
              // check above then stops.
              if ( curr_Seg == null )
                continue;
              // numSegments counts data segments except those in X12TransactionSegments; the count
              // is carried into each EDIError built below.
              if ( !X12TransactionSegments.Contains( curr_Seg.Name ) )
                numSegments++;

              if ( IsSegmentNameInDictionary( curr_Seg.Name ) )
                break;

              // Read in Unrecognized Segment and add to data loop
              if ( loadValidatedData )
                if ( parentDataLoop != null )
                {
                  // The data loop is created lazily, the first time a segment has to be stored
                  // under this schema loop.
                  if ( loop == null )
                    loop = parentDataLoop.CreateLoop( schemaLoop.Name );
                  loop.Segments.Add( curr_Seg );
                }
            }
          }

          // Index 0 is the loop header; only this branch can start, repeat or reject a loop
          // instance.
          if ( i == 0 )
          {
            Loop previousSiblingLoop;
            if ( schemaSegment.Name == curr_Seg.Name ) // curr_Seg is Header Segment of Loop
            {
              if ( schemaSegment.Usage != Usage.NOTUSED )
              {
                // For HL segments ParseHLSegment decides first; when it returns true the loop ends
                // and the HL stays unread for the next comparison.
                if ( curr_Seg.Name == "HL" && ParseHLSegment( schemaSegment, curr_Seg, schemaLoop ) )
                {
                  skipEntireLoopAndSubLoops = true;
                  getNew = false;
                  return;
                }

                // A header that also passes the data check of the sibling loop above is read as
                // one more repetition of that sibling. LoopLimitExceeded is logged against the
                // sibling, and the segment stays unread.
                previousSiblingLoop = schemaLoop.GetSiblingAbove();
                if ( previousSiblingLoop != null && previousSiblingLoop.Segments.Count > 0 )
                {
                  var previousLoopHeaderSegment = previousSiblingLoop.Segments[ 0 ];
                  if ( previousLoopHeaderSegment.Name == schemaSegment.Name && 
                       IsLoopSegmentDataCorrectDontLogError( curr_Seg, previousLoopHeaderSegment ) )
                  {
                    duplicateLoopDetected = true;
                    getNew = false;

                    LogError( lineNumber, previousSiblingLoop.Name, previousLoopHeaderSegment.Name, 0, 0, EDIValidationMessage.LoopLimitExceeded, "Maximum occurrence is " + previousSiblingLoop.MaximumOccurrences.ToString(), schemaSegment.Position, schemaSegment );
                    return;
                  }
                }

                // procedureErrors gathers the header check's errors without logging them; only the
                // REQUIRED branch and the final else further down copy them into errors.
                procedureErrors.Clear();
                // True when the header is required, or when its first element is required but the
                // data leaves it empty. For example, an optional header with a required first
                // element and a blank first value still gets checked as required data.
                bool isLoopDataRequired = ( schemaSegment.Usage == Usage.REQUIRED ||
                                            ( schemaSegment.Elements[ 0 ].Usage == Usage.REQUIRED &&
                                              curr_Seg.Elements[ 0 ].ContainsNoData() ) );
                // A true result means the header's data identifies this loop, so a new loop
                // instance starts here.
                if ( IsLoopSegmentDataCorrect( curr_Seg, schemaSegment, ref procedureErrors, isLoopDataRequired ) )
                {
                  if ( schemaSegment.Usage == Usage.NOTRECOMMENDED )
                    if ( treatWarningsAsErrors )
                      LogError( lineNumber, currentLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.LoopNotRecommended, currentLoop + " is not recommended at this position", schemaSegment.Position, schemaSegment );
                    else
                      LogWarning( lineNumber, currentLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.LoopNotRecommended, currentLoop + " is not recommended at this position", schemaSegment.Position, schemaSegment );

                  // segmentOutOfOrder is set here and on every later acceptance path, so that
                  // reaching the end of input after this point still reports the schema segment as
                  // missing.
                  schemaLoop.Occurred = true;
                  segmentOutOfOrder = true;
                  schemaLoop.CurrentRepetitionCount++;

                  SetSTSESegmentProperties( curr_Seg, schemaLoop, schemaSegment );
                  curr_Seg.OrdinalNumber = schemaSegment.OrdinalNumber;
                  // foundSegments is what the out-of-order path later counts to detect repeats
                  // inside the previous loop.
                  foundSegments.Add( curr_Seg );

                  if ( loadValidatedData )
                    if ( parentDataLoop != null )
                    {
                      if ( loop == null )
                        loop = parentDataLoop.CreateLoop( schemaLoop.Name );
                      // IsSegmentLoop is set when the schema header has a SegmentLoop.
                      if ( schemaSegment.SegmentLoop != null )
                        loop.IsSegmentLoop = true;
                      loop.Segments.Add( curr_Seg );
                    }

                  // The first pass uses the position counters and checks rules only when the
                  // segment has none of its own. Segments with rules are then bound to this data
                  // and checked a second time without counters.
                  if ( IsSegmentDataCorrect( curr_Seg, schemaSegment, elementPositionCounters, !schemaSegment.HasRules ) )
                  {
                    // When the data carries more elements than the schema allows, the summary and
                    // equality checks are skipped and the extra elements are handled instead.
                    if ( HasExtraElements( curr_Seg, schemaSegment ) )
                      HandleExtraElements( curr_Seg, schemaSegment );
                    else
                    {
                      if ( schemaSegment.SummaryChild )
                        CheckSegmentSummaryValidation( schemaSegment, curr_Seg );

                      if ( schemaSegment.HasSummaryElements )
                        CheckSummaryValidation( schemaSegment, curr_Seg );

                      if ( schemaSegment.HasEqualityElements )
                        CheckEqualityValidation( schemaSegment, curr_Seg );
                    }

                    if ( schemaSegment.HasRules )
                    {
                      SetElementRulesForSelf( schemaSegment, curr_Seg );
                      SetGeneralRules( schemaSegment, true );
                      IsSegmentDataCorrect( curr_Seg, schemaSegment, null, true );
                    }

                    CheckRepeatingSegmentDataCorrect( curr_Seg, schemaSegment );
                  }

                  if ( checkForEmptyTrailingElements )
                    CheckEmptyTrailingElements( schemaLoop, schemaSegment, curr_Seg, lineNumber );

                  // A header that repeats indefinitely goes straight to reading, so
                  // occurrenceCount never limits it.
                  if ( schemaSegment.RepeatIndefinite )
                  {
                    schemaLoop.Occurred = true;
                    getNew = true;
                    goto readSegment;
                  }

                  // Consumes the header; loopFurther then counts the occurrence and the next
                  // schema segment takes over once the maximum is reached.
                  getNew = true;
                }
                else
                {
                  // The header name matched but its data did not; what happens next depends on the
                  // header's usage.
                  if ( schemaSegment.Usage == Usage.OPTIONAL )
                  {
                    // Let's see if curr_Seg matches with any further down schema segment
                    int index = DoesSegmentExistFurtherDownInLoop( schemaLoop, curr_Seg );
                    if ( index > 0 )
                    {
                      DataSegment schemaSegmentFound = schemaLoop.Segments[ index ];
                      if ( IsLoopSegmentDataCorrect( curr_Seg, schemaSegmentFound, ref procedureErrors, false ) )
                      {
                        if ( schemaSegmentFound.Usage == Usage.NOTRECOMMENDED )
                          if ( treatWarningsAsErrors )
                            LogError( lineNumber, schemaLoop.Name, schemaSegmentFound.Name, 0, 0, EDIValidationMessage.LoopNotRecommended, currentLoop + " is not recommended at this position", schemaSegmentFound.Position, schemaSegmentFound );
                          else
                            LogWarning( lineNumber, schemaLoop.Name, schemaSegmentFound.Name, 0, 0, EDIValidationMessage.LoopNotRecommended, currentLoop + " is not recommended at this position", schemaSegmentFound.Position, schemaSegmentFound );
                        schemaLoop.Occurred = true;
                        segmentOutOfOrder = true;
                        schemaLoop.CurrentRepetitionCount++;
                        SetSTSESegmentProperties( curr_Seg, schemaLoop, schemaSegment );
                        if ( loadValidatedData )
                          if ( parentDataLoop != null )
                          {
                            // A fresh data loop is created here even if one already exists, since
                            // the later segment stands in for the loop's start.
                            loop = parentDataLoop.CreateLoop( schemaLoop.Name );
                            loop.Segments.Add( curr_Seg );
                            if ( schemaSegmentFound.SegmentLoop != null )
                              loop.IsSegmentLoop = true;
                          }
                        if ( IsSegmentDataCorrect( curr_Seg, schemaSegmentFound, elementPositionCounters, !schemaSegmentFound.HasRules ) )
                        {
                          if ( HasExtraElements( curr_Seg, schemaSegmentFound ) )
                            HandleExtraElements( curr_Seg, schemaSegmentFound );
                          else
                          {
                            if ( schemaSegment.SummaryChild )
                              CheckSegmentSummaryValidation( schemaSegmentFound, curr_Seg );

                            if ( schemaSegmentFound.HasSummaryElements )
                              CheckSummaryValidation( schemaSegmentFound, curr_Seg );

                            if ( schemaSegmentFound.HasEqualityElements )
                              CheckEqualityValidation( schemaSegmentFound, curr_Seg );
                          }
                          curr_Seg.OrdinalNumber = schemaSegmentFound.OrdinalNumber;
                          foundSegments.Add( curr_Seg );
                          if ( schemaSegmentFound.HasRules )
                          {
                            SetElementRulesForSelf( schemaSegmentFound, curr_Seg );
                            SetGeneralRules( schemaSegmentFound, true );
                            IsSegmentDataCorrect( curr_Seg, schemaSegmentFound, null, true );
                          }

                          CheckRepeatingSegmentDataCorrect( curr_Seg, schemaSegmentFound );
                        }

                        if ( checkForEmptyTrailingElements )
                          CheckEmptyTrailingElements( schemaLoop, schemaSegment, curr_Seg, lineNumber );

                        if ( schemaLoop.RepetitionIndefinite )
                          schemaLoop.Occurred = true;

                        getNew = true;
                        // Continues with the schema segment after the one that matched; when none
                        // is left, the loop is finished.
                        i = index + 1;
                        if ( i < schemaLoop.Segments.Count )
                          goto begin;
                        return;
                      }
                    }

                    // Nothing in the loop fits, so the loop ends and the segment stays unread for
                    // whoever handles it next.
                    skipEntireLoopAndSubLoops = true;
                    getNew = false;

                    // Tracking down unrecognized loops to avoid overwhelming the error list
                    if ( trackDownUnrecognizedLoops && !IsFurtherDownLoop( schemaLoop, curr_Seg ) &&
                         !IsAParentLoop( schemaLoop, curr_Seg ) && !IsFurtherDownLoopHierarchy( schemaLoop, curr_Seg ) )
                      LogError( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.UnrecognizedLoop, "Segment " + curr_Seg.Name + " value " + curr_Seg.Elements[ 0 ].DataValue +
                                " is not recognized as a valid segment in a loop " + schemaLoop, schemaSegment.Position, schemaSegment );
                    return;
                  }
                  else if ( schemaSegment.Usage == Usage.RECOMMENDED )
                  {
                    // A recommended header whose data does not fit yields only LoopRecommended (an
                    // error under treatWarningsAsErrors), and the loop is skipped.
                    if ( treatWarningsAsErrors )
                      LogError( lineNumber, currentLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.LoopRecommended, "", schemaSegment.Position, schemaSegment );
                    else
                      LogWarning( lineNumber, currentLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.LoopRecommended, "", schemaSegment.Position, schemaSegment );

                    skipEntireLoopAndSubLoops = true;
                    return;
                  }
                  else if ( schemaSegment.Usage == Usage.REQUIRED )
                  {
                    // A required header keeps its data errors and is consumed; loopFurther then
                    // counts it, and the next read is compared with the header again.
                    for ( int x = 0; x < procedureErrors.Count; x++ )
                      errors.Add( procedureErrors[ x ] );
                    getNew = true;
                  }
                  else
                  {
                    // Any other usage keeps the data errors and consumes the segment, but ends the
                    // loop at once.
                    for ( int x = 0; x < procedureErrors.Count; x++ )
                      errors.Add( procedureErrors[ x ] );
                    getNew = true;
                    return;
                  }
                }
              }
              else // Loop that does equal to current Segment, being present is no good
              {
                // The header is NOTUSED. HL goes to ParseHLSegment first; otherwise data that
                // still fits the header is validated in full but flagged with LoopNotUsed.
                if ( schemaSegment.Name == "HL" && curr_Seg.Name == "HL" && ParseHLSegment( schemaSegment, curr_Seg, schemaLoop ) )
                {
                  skipEntireLoopAndSubLoops = true;
                  getNew = false;
                  return;
                }
                else if ( IsLoopSegmentDataCorrectDontLogError( curr_Seg, schemaSegment ) )
                {
                  LogError( new EDIError( lineNumber, schemaLoop.Name, curr_Seg.Name, 0, 0, EDIValidationMessage.LoopNotUsed, "Loop " + schemaLoop.Name + " segment " + curr_Seg.Name + " found but marked as Not Used", currentSTSegment, currentGSSegment, schemaSegment.Position, numSegments, schemaSegment ), true );

                  schemaLoop.Occurred = true;
                  segmentOutOfOrder = true;
                  schemaLoop.CurrentRepetitionCount++;
                  SetSTSESegmentProperties( curr_Seg, schemaLoop, schemaSegment );

                  if ( loadValidatedData )
                  {
                    if ( parentDataLoop != null )
                    {
                      loop = parentDataLoop.CreateLoop( schemaLoop.Name );
                      loop.Segments.Add( curr_Seg );
                      if ( schemaSegment.SegmentLoop != null )
                        loop.IsSegmentLoop = true;
                    }
                  }

                  if ( IsSegmentDataCorrect( curr_Seg, schemaSegment, elementPositionCounters, !schemaSegment.HasRules ) )
                  {
                    if ( HasExtraElements( curr_Seg, schemaSegment ) )
                    {
                      HandleExtraElements( curr_Seg, schemaSegment );
                    }
                    else
                    {
                      if ( schemaSegment.SummaryChild )
                        CheckSegmentSummaryValidation( schemaSegment, curr_Seg );

                      if ( schemaSegment.HasSummaryElements )
                        CheckSummaryValidation( schemaSegment, curr_Seg );

                      if ( schemaSegment.HasEqualityElements )
                        CheckEqualityValidation( schemaSegment, curr_Seg );
                    }

                    curr_Seg.OrdinalNumber = schemaSegment.OrdinalNumber;
                    foundSegments.Add( curr_Seg );

                    if ( schemaSegment.HasRules )
                    {
                      SetElementRulesForSelf( schemaSegment, curr_Seg );
                      SetGeneralRules( schemaSegment, true );
                      IsSegmentDataCorrect( curr_Seg, schemaSegment, null, true );
                    }

                    CheckRepeatingSegmentDataCorrect( curr_Seg, schemaSegment );
                  }

                  if ( checkForEmptyTrailingElements )
                    CheckEmptyTrailingElements( schemaLoop, schemaSegment, curr_Seg, lineNumber );

                  if ( schemaSegment.RepeatIndefinite )
                  {
                    schemaLoop.Occurred = true;
                    getNew = true;
                    goto readSegment;
                  }

                  getNew = true;
                }
                else
                {
                  // Data that does not fit a NOTUSED header belongs somewhere else, so the loop
                  // ends without consuming it.
                  getNew = false;
                  skipEntireLoopAndSubLoops = true;
                  return;
                }
              }
            }
            else // Header Segment of Loop not found
            {
              // The data does not start with this loop's header, yet the header is required or
              // recommended.
              if ( schemaSegment.Usage == Usage.REQUIRED || schemaSegment.Usage == Usage.RECOMMENDED )
              {
                DataSegment matchLoopSegment = null;
                // If the segment fits the sibling loop above, schemaLoop switches to that sibling
                // and restarts at index 0, so the header is validated there while
                // LoopLimitExceeded is logged.
                if ( IsPreviousLoopSegment( schemaLoop.GetSiblingAbove(), curr_Seg, ref matchLoopSegment ) ) // When repeat segment is actually a loop
                {
                  currentLoop = schemaLoop.GetSiblingAbove();
                  previousLoop = currentLoop.GetSiblingAbove();
                  schemaLoop = currentLoop;
                  i = 0;
                  getNew = false;
                  duplicateLoopDetected = true;

                  LogError( lineNumber, currentLoop.Name, currentLoop.Segments[ 0 ].Name, 0, 0, EDIValidationMessage.LoopLimitExceeded, "Maximum occurrence is " + schemaLoop.MaximumOccurrences.ToString(), matchLoopSegment.Position, matchLoopSegment );
                  goto begin;
                }
                else
                {
                  DataSegment matchSegment = null;
                  int foundOutOfOrderSegment = 0;
                  // A segment that belongs earlier in previousLoop is validated there: schemaLoop
                  // becomes previousLoop at the found index, and restorableSchemaLoop and
                  // skippedSegment let the match branch store it and jump to restart with this
                  // loop again.
                  if ( IsOutOfOrderSegmentFromPreviousLoop( previousLoop, curr_Seg, ref foundOutOfOrderSegment ) ) // Found segment that is out of order
                  {
                    restorableSchemaLoop = schemaLoop;
                    currentLoop = previousLoop;
                    schemaLoop = currentLoop;
                    i = foundOutOfOrderSegment;
                    skippedSegment = true;
                    getNew = false;
                    goto begin;
                  }
                  else if ( IsDuplicateSegmentFromPreviousLoop( previousLoop, curr_Seg, ref matchSegment ) ) // Found duplicate segment
                  {
                    LogError( new EDIError( lineNumber, schemaLoop.Name, curr_Seg.Name, 0, 0, EDIValidationMessage.DuplicateSegment, "Duplicate segment " + curr_Seg,
                                 currentSTSegment, currentGSSegment, matchSegment.Position, numSegments, matchSegment ), true );
                    getNew = true;
                    goto begin; // Advance to the next 835 segment
                  }

                  // A loop that has already occurred, whether it repeats indefinitely or not,
                  // simply ends here and leaves the segment unread.
                  if ( schemaLoop.RepetitionIndefinite && schemaLoop.Occurred )
                  {
                    skipEntireLoopAndSubLoops = true;
                    getNew = false;
                    return;
                  }
                  else if ( schemaLoop.Occurred ) // Loop completes once
                  {
                    skipEntireLoopAndSubLoops = true;
                    getNew = false;
                    return;
                  }
                  else if ( schemaLoop.Segments[ 0 ].Name != curr_Seg.Name &&
                            !PossiblyIsFurtherDownLoop( schemaLoop, curr_Seg ) &&
                            !PossiblyIsAParentLoop( schemaLoop, curr_Seg ) &&
                            !PossiblyIsFurtherDownLoopHierarchy( schemaLoop, curr_Seg ) )
                  {
                    getNew = true;
                    LogError( lineNumber, schemaLoop.Name, curr_Seg.Name, 0, 0, EDIValidationMessage.UnrecognizedSegment, "Segment " + curr_Seg.Name + " is not recognized as a valid segment in a loop " + schemaLoop.Name, schemaSegment.Position, schemaSegment );

                    goto begin; // Advance to the next 835 segment
                  }

                  // What is missing is reported as a segment when it is the loop's only segment or
                  // has a SegmentLoop, and as the whole loop otherwise.
                  if ( schemaSegment.Usage == Usage.REQUIRED )
                  {
                    if ( schemaSegment.OnlySegmentInLoop || schemaSegment.SegmentLoop != null )
                      LogError( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentMissing, "Segment " + schemaSegment.Name + " Required but not found.  Found " + curr_Seg.Name + " Instead", schemaSegment.Position, schemaSegment );
                    else
                      LogError( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.LoopMissing, "Loop: " + schemaLoop + " Required but not found.  Found " + curr_Seg + " Instead", schemaSegment.Position, schemaSegment );
                  }
                  else if ( schemaSegment.Usage == Usage.RECOMMENDED )
                  {
                    if ( schemaSegment.OnlySegmentInLoop || schemaSegment.SegmentLoop != null )
                      if ( treatWarningsAsErrors )
                        LogError( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentRecommended, "Segment " + schemaSegment.Name + " recommended but not found.  Found " + curr_Seg.Name + " instead", schemaSegment.Position, schemaSegment );
                      else
                        LogWarning( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentRecommended, "Segment " + schemaSegment.Name + " recommended but not found.  Found " + curr_Seg.Name + " instead", schemaSegment.Position, schemaSegment );
                    else
                    if ( treatWarningsAsErrors )
                      LogError( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.LoopRecommended, "Loop " + schemaLoop + " recommended but not found.  Found " + curr_Seg + " instead", schemaSegment.Position, schemaSegment );
                    else
                      LogWarning( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.LoopRecommended, "Loop " + schemaLoop + " recommended but not found.  Found " + curr_Seg + " instead", schemaSegment.Position, schemaSegment );
                  }

                  getNew = false;

                  // skipEntireLoopAndSubLoops is raised only when this loop has child loops; the
                  // segment stays unread either way.
                  if ( schemaLoop.Loops.Count > 0 )
                    skipEntireLoopAndSubLoops = true;

                  return;
                }
              }
              else if ( schemaSegment.Usage == Usage.OPTIONAL )
              {
                DataSegment matchingLoopSegment = null;
                if ( IsPreviousLoopSegment( schemaLoop.GetSiblingAbove(), curr_Seg, ref matchingLoopSegment ) ) // When repeat segment is actually a loop
                {
                  currentLoop = schemaLoop.GetSiblingAbove();
                  previousLoop = currentLoop.GetSiblingAbove();
                  schemaLoop = currentLoop;
                  i = 0;
                  getNew = false;
                  duplicateLoopDetected = true;

                  LogError( lineNumber, currentLoop.Name, currentLoop.Segments[ 0 ].Name, 0, 0, EDIValidationMessage.LoopLimitExceeded, "Maximum occurrence is " + schemaLoop.MaximumOccurrences.ToString(), matchingLoopSegment.Position, matchingLoopSegment );
                  goto begin;
                }
                else
                {
                  int foundOutOfOrderSegment = 0;
                  if ( IsOutOfOrderSegmentFromPreviousLoop( previousLoop, curr_Seg, ref foundOutOfOrderSegment ) ) // Found segment that is out of order
                  {
                    restorableSchemaLoop = schemaLoop;
                    currentLoop = previousLoop;
                    schemaLoop = currentLoop;
                    i = foundOutOfOrderSegment;
                    skippedSegment = true;
                    getNew = false;

                    // Support for repeating segments inside optional loops
                    if ( foundOutOfOrderSegment < previousLoop.Segments.Count)
                    {
                      DataSegment segment = previousLoop.Segments[ foundOutOfOrderSegment ];
                      int occurrenceCountInsideLoop = foundSegments.CountOccurrancesOfPreviousSegment( segment );
                      if ( !segment.RepeatIndefinite && ( occurrenceCountInsideLoop + 1 ) > segment.MaximumOccurrences )
                      {
                        LogError( new EDIError( lineNumber, previousLoop.Name, curr_Seg.Name, 0, 0, EDIValidationMessage.DuplicateSegment, "Duplicate segment " + curr_Seg, currentSTSegment, currentGSSegment, segment.Position, numSegments, segment ), true );
                      }
                    }       
                    goto begin;
                  }                
                }

                matchingLoopSegment = null;
                // Otherwise the segment may be a later member of this same loop, where the loop
                // starts without its optional header.
                int foundIndex = DoesSegmentExistFurtherDownInLoop( schemaLoop, curr_Seg );
                if ( foundIndex > 0 )
                {
                  DataSegment schemaSegmentFound = schemaLoop.Segments[ foundIndex ];
                  if ( IsLoopSegmentDataCorrect( curr_Seg, schemaSegmentFound, ref procedureErrors, false ) )
                  {
                    if ( schemaSegmentFound.Usage == Usage.NOTRECOMMENDED )
                      if ( treatWarningsAsErrors )
                        LogError( lineNumber, schemaLoop.Name, schemaSegmentFound.Name, 0, 0, EDIValidationMessage.LoopNotRecommended, currentLoop + " is not recommended at this position", schemaSegmentFound.Position, schemaSegmentFound );
                      else
                        LogWarning( lineNumber, schemaLoop.Name, schemaSegmentFound.Name, 0, 0, EDIValidationMessage.LoopNotRecommended, currentLoop + " is not recommended at this position", schemaSegmentFound.Position, schemaSegmentFound );
                    schemaLoop.Occurred = true;
                    segmentOutOfOrder = true;
                    schemaLoop.CurrentRepetitionCount++;
                    SetSTSESegmentProperties( curr_Seg, schemaLoop, schemaSegment );
                    if ( loadValidatedData )
                      if ( parentDataLoop != null )
                      {
                        loop = parentDataLoop.CreateLoop( schemaLoop.Name );
                        loop.Segments.Add( curr_Seg );
                        if ( schemaSegmentFound.SegmentLoop != null )
                          loop.IsSegmentLoop = true;
                      }
                    if ( IsSegmentDataCorrect( curr_Seg, schemaSegmentFound, elementPositionCounters, !schemaSegmentFound.HasRules ) )
                    {
                      if ( HasExtraElements( curr_Seg, schemaSegmentFound ) )
                      {
                        HandleExtraElements( curr_Seg, schemaSegmentFound );
                      }
                      else
                      {
                        if ( schemaSegment.SummaryChild )
                          CheckSegmentSummaryValidation( schemaSegmentFound, curr_Seg );

                        if ( schemaSegmentFound.HasSummaryElements )
                          CheckSummaryValidation( schemaSegmentFound, curr_Seg );

                        if ( schemaSegmentFound.HasEqualityElements )
                          CheckEqualityValidation( schemaSegmentFound, curr_Seg );
                      }
                      curr_Seg.OrdinalNumber = schemaSegmentFound.OrdinalNumber;
                      foundSegments.Add( curr_Seg );
                      if ( schemaSegmentFound.HasRules )
                      {
                        SetElementRulesForSelf( schemaSegmentFound, curr_Seg );
                        SetGeneralRules( schemaSegmentFound, true );
                        IsSegmentDataCorrect( curr_Seg, schemaSegmentFound, null, true );
                      }
                      CheckRepeatingSegmentDataCorrect( curr_Seg, schemaSegmentFound );
                    }

                    if ( checkForEmptyTrailingElements )
                      CheckEmptyTrailingElements( schemaLoop, schemaSegment, curr_Seg, lineNumber );

                    if ( schemaLoop.RepetitionIndefinite )
                      schemaLoop.Occurred = true;
                    getNew = true;
                    // Moves i to the matched index, counts one occurrence and resumes reading
                    // without passing through begin.
                    i = foundIndex;
                    occurrenceCount++;
                    goto readSegment;
                  }
                  // A name match whose data does not fit is only counted as an occurrence, and no
                  // error is logged.
                  goto loopFurther;
                }

                matchingLoopSegment = null;
                // This check uses the schema field rather than schemaLoop, so it tests the sibling
                // above the loop held by that field.
                if ( IsPreviousLoopSegment( schema.GetSiblingAbove(), curr_Seg, ref matchingLoopSegment ) ) // When repeat segment is actually a loop
                {
                  currentLoop = schema.GetSiblingAbove();
                  previousLoop = currentLoop.GetSiblingAbove();
                  schemaLoop = currentLoop;
                  i = 0;
                  getNew = false;
                  duplicateLoopDetected = true;

                  LogError( lineNumber, currentLoop.Name, currentLoop.Segments[ 0 ].Name, 0, 0, EDIValidationMessage.LoopLimitExceeded, "Maximum occurrence is " + schemaLoop.MaximumOccurrences.ToString(), matchingLoopSegment.Position, matchingLoopSegment );

                  goto begin;
                }
                else
                {
                  // The segment is neither this header nor part of any loop the Possibly helpers
                  // look at.
                  if ( schemaLoop.Segments[ 0 ].Name != curr_Seg.Name && !PossiblyIsFurtherDownLoop( schemaLoop, curr_Seg ) &&
                       !PossiblyIsAParentLoop( schemaLoop, curr_Seg ) && !PossiblyIsFurtherDownLoopHierarchy( schemaLoop, curr_Seg ) )
                  {
                    // If this optional loop already occurred and its first child loop starts with
                    // this segment, the segment is left for the child loop instead of being
                    // logged.
                    if ( schemaLoop.Occurred )
                      if( schemaLoop.Loops.Count > 0 )
                        if( schemaLoop.Loops[ 0 ].Segments.Count > 0)
                          if ( schemaLoop.Loops[ 0 ].Segments[ 0 ].Name == curr_Seg.Name )
                          {
                            getNew = false;
                            return; // Dont try and repeat an optional loop that has occurred already, segment will get checked with child loop in a next pass
                          }
                    getNew = true;
                    LogError( lineNumber, schemaLoop.Name, curr_Seg.Name, 0, 0, EDIValidationMessage.UnrecognizedSegment, "Segment " + curr_Seg.Name + " is not recognized as a valid segment in a loop " + schemaLoop.Name, schemaSegment.Position, schemaSegment );

                    goto begin; // Advance to the next 835 segment
                  }
                  else
                  {
                    // The segment belongs to another loop, so this one ends and leaves it unread.
                    getNew = false;
                    skipEntireLoopAndSubLoops = true;
                    return;
                  }
                }
              }
              else if ( schemaSegment.Usage == Usage.NOTUSED )
              {
                // A NOTUSED header that is absent is just what the schema expects, so the loop is
                // skipped quietly.
                getNew = false;
                skipEntireLoopAndSubLoops = true;
                return;
              }
              else
              {
                // Any remaining usage skips the loop without consuming the segment.
                skipEntireLoopAndSubLoops = true;
                getNew = false;
                return;
              }
            }
          }
          else if ( schemaSegment.Name == curr_Seg.Name ) // Remaining Segments of Loop
          {
            if ( schemaSegment.Usage == Usage.NOTUSED )
            {
              // When the first element has an accepted-value list, only data carrying one of those
              // values is flagged as not used; without a list, any occurrence is flagged. Checking
              // continues below in both cases.
              if ( !schemaSegment.Elements[ 0 ].HasAcceptedValues() || ( schemaSegment.Elements[ 0 ].HasAcceptedValues() && schemaSegment.Elements[ 0 ].InAcceptedValues( curr_Seg.Elements[ 0 ].DataValue ) ) ) //for segments with dont use but mulltiple values
                LogError( new EDIError( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentNotUsed, schemaSegment.Name + "found BUT MARKED AS NOT USED", currentSTSegment, currentGSSegment, schemaSegment.Position, numSegments, schemaSegment ), true );
            }

            // True when the first element's value, or its first component when both sides are
            // composite, is not in the accepted list. For example, if the list held only A and the
            // data held B, this branch runs.
            if ( (schemaSegment.Elements[ 0 ].HasAcceptedValues() && !schemaSegment.Elements[ 0 ].InAcceptedValues( curr_Seg.Elements[ 0 ].DataValue ))
                || ( schemaSegment.Elements[ 0 ].Composite && curr_Seg.Elements[ 0 ].Composite && schemaSegment.Elements[ 0 ].Elements[ 0 ].HasAcceptedValues()
                && !schemaSegment.Elements[ 0 ].Elements[ 0 ].InAcceptedValues( curr_Seg.Elements[ 0 ].Elements[ 0 ].DataValue ) ) ) // Segment with one value (other than NOTUSED) and value doesnt match accepted values
            {
              // A required segment that has not yet matched at this position is accepted anyway
              // when no next schema segment shares the name; otherwise it is recorded as possibly
              // missing and the same data is offered to that next segment.
              if ( schemaSegment.Usage == Usage.REQUIRED && !requiredSegmentFound )
              {
                if( ( nextSchemaSegment != null && nextSchemaSegment.Name != curr_Seg.Name) || nextSchemaSegment == null ) //Possibly we got the non-match part of the acceptedval so lets consider a required segment and move on
                {
                  AddSegment( schemaLoop, loop, schemaSegment );
                  requiredSegmentFound = true;
                  if ( schemaSegment.RepeatIndefinite )
                  {
                    getNew = true;
                    goto readSegment;
                  }
                  getNew = true;
                }
                else // Segments of the same type with required usage e.g. CTT-CLM ClM having HCP,ANS
                {
                  if ( missingSegments == null )
                    missingSegments = new List<DataSegment>();

                  missingSegments.Add( schemaSegment );

                  if ( requiredSegments == null )
                    requiredSegments = new Dictionary<DataSegment, EDIError>();

                  EDIError missingSegmentError = new EDIError( lineNumber, currentLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentMissing, schemaSegment.Name + " Required", currentSTSegment, currentGSSegment, schemaSegment.Position, numSegments, schemaSegment );

                  // Keyed by the schema segment, so a later miss on the same position replaces the
                  // earlier error.
                  requiredSegments[ schemaSegment ] = missingSegmentError;

                  if ( nextSchemaSegment != null && nextSchemaSegment.Name == curr_Seg.Name ) // If next segment in the loop has the same name as the current segment
                    getNew = false;
                  else
                    getNew = true;
                }
              }
              else if ( schemaSegment.Usage == Usage.RECOMMENDED )
              {
                // A recommended segment with a wrong first value is still kept when
                // IsSegmentDataCorrect2 accepts it; if not, only SegmentRecommended is reported.
                if ( IsSegmentDataCorrect2( curr_Seg, schemaSegment, elementPositionCounters, true ) )
                {
                  AddSegment( schemaLoop, loop, schemaSegment );
                  
                  if ( schemaSegment.RepeatIndefinite )
                  {
                    getNew = true;
                    goto readSegment;
                  }

                  getNew = true;
                }
                else
                {
                  if ( treatWarningsAsErrors )
                    LogError( lineNumber, currentLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentRecommended, "", schemaSegment.Position, schemaSegment );
                  else
                    LogWarning( lineNumber, currentLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentRecommended, "", schemaSegment.Position, schemaSegment );

                  getNew = true;
                }
              }
              else if ( IsNonLoopSegmentDataCorrectDontLogError( curr_Seg, schemaSegment ) ) // Changing past try catch to not produce an error if not
              {
                AddSegment( schemaLoop, loop, schemaSegment );
                if ( schemaSegment.RepeatIndefinite )
                {
                  getNew = true;
                  goto readSegment;
                }
                getNew = true;
              }
              else // Expecting different instance of current Segment in 835 instead of current segment
              {
                // IsNextSegmentWithSameName and IsAPreviousSegmentWithSameName report their result
                // through segmentsToAdvance and proceedToNextSegment, so those fields have to be
                // read and reset right after the call.
                if ( IsNextSegmentWithSameName( curr_Seg, schemaSegment ) )
                {
                  if ( segmentsToAdvance > 0 )
                  {
                    getNew = false;
                    i += segmentsToAdvance;
                    segmentsToAdvance = 0;
                    goto begin;
                  }
                  else if ( proceedToNextSegment )
                  {
                    proceedToNextSegment = false;
                    goto next;
                  }
                  else
                    goto loopFurther;
                }
                else if ( IsAPreviousSegmentWithSameName( curr_Seg, schemaSegment ) )
                {
                  // A negative advance moves i back to an earlier schema segment of the same name
                  // and checks it for a duplicate before validating there.
                  if ( segmentsToAdvance < 0 )
                  {
                    getNew = false;
                    i += segmentsToAdvance;
                    segmentsToAdvance = 0;

                    if ( i < schemaLoop.Segments.Count )
                    {
                      DataSegment previousSegment = schemaLoop.Segments[ i ];
                      CheckAndLogDuplicateError( previousSegment );
                    }
                    else
                      goto begin;

                    goto begin;
                  }
                  else
                    goto loopFurther;
                }
                else
                {
                  // When both the data and the schema have a composite first element with
                  // components, the wrong-value message quotes the first component and its
                  // accepted values.
                  if ( curr_Seg.Elements[ 0 ].Composite && curr_Seg.Elements[ 0 ].Elements.Count > 0 && schemaSegment.Elements[0].Composite && schemaSegment.Elements[ 0 ].Elements.Count > 0 )
                    LogError( new EDIError( lineNumber, currentLoop.Name, curr_Seg.Name, 1, 0, EDIValidationMessage.ElementHasWrongValue, curr_Seg.Elements[ 0 ].Elements[ 0 ] + " not valid. Accepted Values for " + schemaSegment.Name + " are " +
                                schemaSegment.Elements[ 0 ].Elements[ 0 ].GetAcceptedValues(), currentSTSegment, currentGSSegment, schemaSegment.Position, numSegments, schemaSegment ), true );
                  else
                    LogError( new EDIError( lineNumber, currentLoop.Name, curr_Seg.Name, 1, 0, EDIValidationMessage.ElementHasWrongValue, curr_Seg.Elements[ 0 ].DataValue + " not valid. Accepted Values for " + schemaSegment.Name + " are " +
                                schemaSegment.Elements[ 0 ].GetAcceptedValues(), currentSTSegment, currentGSSegment, schemaSegment.Position, numSegments, schemaSegment ), true );

                  // A repeating segment reads on at once, while any other segment is recorded
                  // through AddSegment before being consumed.
                  if ( schemaSegment.RepeatIndefinite )
                  {
                    getNew = true;
                    goto readSegment;
                  }

                  AddSegment( schemaLoop, loop, schemaSegment );
                  getNew = true;
                }
              }
            }
            else // Found the next segment in the schema loop
            {
              // Name and first value both fit, so this position counts as filled even if the
              // checks below fail.
              requiredSegmentFound = true;

              if ( IsNonLoopSegmentDataCorrect( curr_Seg, schemaSegment ) )
              {
                if ( HasExtraElements( curr_Seg, schemaSegment ) )
                {
                  HandleExtraElements( curr_Seg, schemaSegment );
                }
                else
                {
                  if ( schemaSegment.SummaryChild )
                    CheckSegmentSummaryValidation( schemaSegment, curr_Seg );

                  if ( schemaSegment.HasSummaryElements )
                    CheckSummaryValidation( schemaSegment, curr_Seg );

                  if ( schemaSegment.HasEqualityElements )
                    CheckEqualityValidation( schemaSegment, curr_Seg );
                }

                if ( schemaSegment.Usage == Usage.NOTRECOMMENDED )
                  if ( treatWarningsAsErrors )
                    LogError( lineNumber, currentLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentNotRecommended, "Segment " + schemaSegment.Name + " is not recommended", schemaSegment.Position, schemaSegment );
                  else
                    LogWarning( lineNumber, currentLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentNotRecommended, "Segment " + schemaSegment.Name + " is not recommended", schemaSegment.Position, schemaSegment );

                curr_Seg.OrdinalNumber = schemaSegment.OrdinalNumber;
                foundSegments.Add( curr_Seg );

                if ( checkForEmptyTrailingElements )
                  CheckEmptyTrailingElements( schemaLoop, schemaSegment, curr_Seg, lineNumber );

                // With a data loop in hand the segment is stored there.
                if ( loadValidatedData && loop != null )
                {
                  loop.Segments.Add( curr_Seg );
                  SetSTSESegmentProperties( curr_Seg, schemaLoop, schemaSegment );
                }
                else if ( skippedSegment )
                {
                  if ( loadValidatedData && parentDataLoop != null )
                  {
                    LightWeightLoop _loop = parentDataLoop.GetLastLoop();
                    if ( _loop != null )
                      _loop.Segments.Add( curr_Seg );
                    else
                    {
                      skipEntireLoopAndSubLoops = false;
                      parentDataLoop.Segments.Add( curr_Seg );
                    }
                  }
                  getNew = true;
                  schemaLoop = restorableSchemaLoop;
                  goto restart;
                }

                // As with headers, the segment's own rules are bound to this data and a second
                // pass checks them.
                SetElementRulesForSelf( schemaSegment, curr_Seg );
                SetGeneralRules( schemaSegment, true );
                IsSegmentDataCorrect2( curr_Seg, schemaSegment, elementPositionCounters, true );
                CheckRepeatingSegmentDataCorrect( curr_Seg, schemaSegment );

                if ( schemaSegment.RepeatIndefinite )
                {
                  getNew = true;
                  goto readSegment;
                }

                getNew = true;
              }
              else
              {
                // Data that fails is checked for being a duplicate of another segment in the loop,
                // or else reported as recommended; the segment is consumed either way.
                DataSegment matchingSegment = null;
                if ( IsDuplicateSegmentInLoop( schemaLoop, i, curr_Seg, true, ref matchingSegment ) )
                  LogError( lineNumber, schemaLoop.Name, curr_Seg.Name, 1, 0, EDIValidationMessage.DuplicateSegment, "Duplicate Segment " + curr_Seg + " Value" + curr_Seg.Elements[ 0 ].DataValue, matchingSegment.Position, matchingSegment );
                else if ( schemaSegment.Usage == Usage.RECOMMENDED )
                {
                  if ( treatWarningsAsErrors )
                    LogError( lineNumber, schemaLoop.Name, curr_Seg.Name, 1, 0, EDIValidationMessage.SegmentRecommended, "Segment " + curr_Seg + " recommended. Value" + curr_Seg.Elements[ 0 ].DataValue, schemaSegment.Position, schemaSegment );
                  else
                    LogWarning( lineNumber, schemaLoop.Name, curr_Seg.Name, 1, 0, EDIValidationMessage.SegmentRecommended, "Segment " + curr_Seg + " recommended. Value" + curr_Seg.Elements[ 0 ].DataValue, schemaSegment.Position, schemaSegment );
                }
                
                getNew = true;
              }  
            }
          }
          else // Look further into 835 for remaining segments that werent found in 835
          {
            if ( schemaSegment.Usage == Usage.REQUIRED || schemaSegment.Usage == Usage.RECOMMENDED )
            {
              // Only a required or recommended segment that has not yet matched here goes through
              // the missing-segment tests.
              if ( !requiredSegmentFound )
              {
                DataSegment matchingSegment = null;
                // A duplicate of another segment in the loop is logged and consumed, and the same
                // schema segment waits for the next data segment.
                if ( IsDuplicateSegmentInLoop( schemaLoop, i, curr_Seg, schemaSegment, ref matchingSegment ) ) // Found duplicate segment
                {
                  LogError( new EDIError( lineNumber, schemaLoop.Name, curr_Seg.Name, 0, 0, EDIValidationMessage.DuplicateSegment, "Duplicate segment " + curr_Seg,
                               currentSTSegment, currentGSSegment, matchingSegment.Position, numSegments, matchingSegment ), true );
                  getNew = true;
                  goto readSegment; // Advance to the next 835 segment
                }

                // Duplicate NTEs at the end where the first NTE is required
                if ( IsAPreviousSegmentWithSameName_CurrentSegAndSchemaSegNameAreNotEqual( curr_Seg, schemaSegment ) )
                {
                  if ( segmentsToAdvance < 0 )
                  {
                    getNew = false;
                    i += segmentsToAdvance;
                    segmentsToAdvance = 0;
                    goto begin;
                  }
                  else
                  {
                    getNew = false;
                    goto loopFurther;
                  }
                }
                // NTE Test
                else if ( schemaLoop.Segments[i - 1].Name == curr_Seg.Name )
                {
                  if ( schemaLoop.Parent != null )
                    if ( schemaLoop.Parent.GetLoopAfter( schemaLoop ) is Loop nextLoop )
                    {
                      DataSegment nextSegment = nextLoop.Segments[ 0 ];
                      // When the value at LoopValidationIndex fits the next loop's header, this
                      // schema segment is reported missing and the segment is left for that loop;
                      // otherwise it is logged as a duplicate.
                      if ( nextSegment.Name == curr_Seg.Name && nextSegment.LoopValidationIndex < curr_Seg.Elements.Count )
                        if ( nextSegment.Elements[ nextSegment.LoopValidationIndex ].InAcceptedValues( curr_Seg.Elements[ nextSegment.LoopValidationIndex ].DataValue ) ||
                             ( curr_Seg.Elements[ nextSegment.LoopValidationIndex ].Composite && 
                               nextSegment.Elements[ nextSegment.LoopValidationIndex ].Elements[ 0 ].InAcceptedValues( curr_Seg.Elements[ nextSegment.LoopValidationIndex ].Elements[ 0 ].DataValue ) ) )
                        {
                          LogError( new EDIError( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentMissing, "Segment " + schemaSegment.Name + " Required", currentSTSegment, currentGSSegment, schemaSegment.Position, numSegments, schemaSegment ), true );
                          getNew = false;
                          goto next;
                        }
                    }

                  LogError( new EDIError( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.DuplicateSegment, "Duplicate Segment " + curr_Seg, currentSTSegment, currentGSSegment, schemaSegment.Position, numSegments, schemaSegment ), true );
                  getNew = true;
                  goto readSegment; // Advance to the next 835 segment
                }

                // With no occurrence yet, the segment is reported missing (or recommended) and the
                // walk moves to the next schema segment while keeping the data.
                if ( occurrenceCount == 0 )
                {
                  if ( schemaSegment.Usage == Usage.REQUIRED )
                  {
                    LogError( new EDIError( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentMissing, "Segment " + schemaSegment.Name + " Required", currentSTSegment, currentGSSegment, schemaSegment.Position, numSegments, schemaSegment ), true );
                    getNew = false;
                    goto next; // Advance to the next Schema loop Segment
                  }
                  else
                  {
                    if ( treatWarningsAsErrors )
                      LogError( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentRecommended, "Segment " + schemaSegment.Name + " is recommended", schemaSegment.Position, schemaSegment );
                    else
                      LogWarning( lineNumber, schemaLoop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentRecommended, "Segment " + schemaSegment.Name + " is recommended", schemaSegment.Position, schemaSegment );

                    getNew = false;
                    goto next; // Advance to the next Schema loop Segment
                  }
                }

                // After at least one occurrence the absence is fine; the occurrence is counted and
                // the segment is kept.
                getNew = false;
                goto loopFurther;
              }
            }

            if ( schemaSegment.Usage == Usage.OPTIONAL )
            {
              // An optional segment that has already matched more than once is left, and the walk
              // moves to the next schema segment.
              if ( occurrenceCount > 1 ) // For optional segments processed already by the method above
              {
                getNew = false;
                goto next;
              }

              getNew = false;
              // On the first pass an optional segment that duplicates another in the loop is
              // recorded, logged and consumed.
              if ( occurrenceCount == 0 )
              {
                DataSegment matchingSegment = null;
                if ( IsDuplicateSegmentInLoop( schemaLoop, i, curr_Seg, schemaSegment, ref matchingSegment ) ) // Found optional duplicate segment
                {
                  AddSegment( schemaLoop, loop, schemaSegment );
                  LogError( new EDIError( lineNumber, schemaLoop.Name, curr_Seg.Name, 0, 0, EDIValidationMessage.DuplicateSegment, "Optional duplicate segment " + curr_Seg,
                                 currentSTSegment, currentGSSegment, matchingSegment.Position, numSegments, matchingSegment ), true ); 
                  getNew = true;
                  goto readSegment; // Advance to the next 835 segment
                }
              }

              // Checks whether the data name appears at any later position of this schema loop.
              bool segmentExists = false;
              for ( int j = i + 1; j < schemaLoop.Segments.Count; j++ )
              {
                if ( schemaLoop.Segments[ j ].Name == curr_Seg.Name )
                {
                  segmentExists = true;
                  break;
                }
              }

              if ( !segmentExists )
              {
                // If not, and nothing nearby claims it, the segment is either an earlier repeat,
                // which moves i back, or unrecognized and consumed.
                if ( schemaLoop.Segments[ 0 ].Name != curr_Seg.Name && !PossiblyIsFurtherDownLoop( schemaLoop, curr_Seg ) &&
                     !PossiblyIsAParentLoop( schemaLoop, curr_Seg ) && !PossiblyIsFurtherDownLoopHierarchy( schemaLoop, curr_Seg ) &&
                     !PossiblyIsChildLoop( schemaLoop, curr_Seg ) )
                {
                  // A true result with a non-negative advance falls through to the required-later
                  // check below.
                  if ( IsAPreviousSegmentWithSameName( curr_Seg, schemaSegment ) )
                  {
                    if ( segmentsToAdvance < 0 )
                    {
                      getNew = false;
                      i += segmentsToAdvance;
                      segmentsToAdvance = 0;

                      if ( i < schemaLoop.Segments.Count )
                      {
                        DataSegment previousSegment = schemaLoop.Segments[ i ];
                        CheckAndLogDuplicateError( previousSegment );
                      }
                      else
                        goto begin;

                      goto begin;
                    }
                  }
                  else
                  {
                    getNew = true;
                    // Unlike the other unrecognized paths, this one also keeps the segment in the
                    // current data loop when one exists.
                    if ( loop != null )
                      loop.Segments.Add( curr_Seg );
                    LogError( lineNumber, schemaLoop.Name, curr_Seg.Name, 0, 0, EDIValidationMessage.UnrecognizedSegment, "Segment " + curr_Seg.Name + " is not recognized as a valid segment in a loop " + schemaLoop.Name, schemaSegment.Position, schemaSegment );

                    goto begin; // Advance to the next 835 segment
                  }
                }

                bool found = false;
                // Looks ahead for a schema segment that is still required, directly or through a
                // general rule.
                for ( int j = i + 1; j < schemaLoop.Segments.Count; j++ )
                {
                  DataSegment next_ss = schemaLoop.Segments[ j ];
                  if ( next_ss.Usage == Usage.REQUIRED )
                  {
                    found = true;
                    break;
                  }
                  else if ( next_ss.GeneralRules.Count > 0 )
                  {
                    found = WillSegmentBeRequiredByRule( next_ss );
                    if ( found )
                      break;
                  }
                }

                // With nothing required later, the loop cannot demand more data, so missing rules
                // run, pending missing errors are logged and the loop ends with the segment kept.
                if ( !found )
                {
                  if ( schemaSegment.GeneralRules.Count > 0 )
                    ExecuteSegmentMissingRules( schemaSegment );
                  LogMissingSegments( loop, ref missingSegments, ref requiredSegments );
                  return;
                }
              }
            }
            else
              getNew = false;
          }

        // Counting here ends the occurrence loop once MaximumOccurrences is reached, after which
        // the for loop moves to the next schema segment.
        loopFurther:
          occurrenceCount++;
        }

      // Also reached by gotos that move to the next schema segment before the occurrence limit.
      next:
        requiredSegmentFound = false;
      }

      // All schema segments are done: pending missing errors are logged, X12 runs report progress,
      // and the current pointers are cleared. The early returns above leave those pointers set.
      LogMissingSegments( loop, ref missingSegments, ref requiredSegments );
      if ( fileType == FileType.X12 )
        UpdateProgress( lineNumber );
      currentValidatingSegment = null;
      currentSegmentSchema = null;
    }
  }
}
