using System;
using System.Collections.Generic;
using System.ComponentModel;
using SolnoVel.Rules;

namespace SolnoVel
{
    /// <summary>
    /// The driver of the validator: it reads the rules, picks the segment getter for the source,
    /// and walks the schema tree loop by loop, handing each loop occurrence to the per-loop
    /// Validate.
    /// </summary>
    public sealed partial class EDIValidator : Component
    {
        /// <summary>
        /// X12 envelope segments, kept out of numSegments. SE is not one of them, because SE01 is
        /// compared with numSegments, which ST resets to 1.
        /// </summary>
        internal static readonly HashSet<string> X12TransactionSegments =
            new HashSet<string> { "ISA", "GS", "GE", "IEA" };

        /// <summary>
        /// EDIFACT envelope segments, kept out of numSegments. UNT is counted like SE.
        /// </summary>
        internal static readonly HashSet<string> EDIFACTTransactionSegments =
            new HashSet<string> { "UNA", "UNB", "UNG", "UNE", "UNZ" };

        // Consecutive calls for the same schema loop after which possibleInfiniteLoopDetected is
        // raised, when PreventInfiniteLoopWhileSearching is set.
        private int infiniteLoopCountThreshold = 1000;

        /// <summary>
        /// Creates a validator and adds it to a designer container.
        /// </summary>
        public EDIValidator(IContainer container)
            : this()
        {
            container.Add(this);
        }

        #region Public Methods

        /// <summary>
        /// Validates EDIDataString, or EDIFile when no data string is set, against the rules in
        /// EDIRulesReader, EDIRulesFileData or EDIRulesFile. The results are left in Errors,
        /// Warnings, Passed, ValidatedTransactions and EDILightWeightDocument. A
        /// MaximumErrorLimitReachedException leaves as it is; any other failure is raised as a
        /// ValidationException. ValidationCompleted is raised either way.
        /// </summary>
        public void Validate()
        {
            if (ValidationStarted != null)
            {
                ValidationStarted();
            }

            ResetValidation();
            startTime = DateTime.Now;

            try
            {
                ReadRules();

                // A data string wins over EDIFile when both are set.
                EDISource = string.IsNullOrEmpty(ediDataString) ? EDISource.File : EDISource.DataString;
                if (EDISource == EDISource.DataString)
                {
                    if (fileType == FileType.EDIFACT)
                    {
                        PrepareEDIFACTData();
                        segmentGetter = new EDIFACTSegmentGetter(this);
                    }
                    else
                    {
                        PrepareEDIFileData();
                        segmentGetter = CopyElementNumber
                            ? new X12SegmentSetterNoCachingFromString(this)
                            : new X12SegmentGetterFromString(this);
                    }

                    numberOfSegments = ediFileLines.Length - 1;
                }
                else
                {
                    PrepareFileLoader(ediFile);
                    if (fileType == FileType.EDIFACT)
                    {
                        segmentGetter = new EDIFACTSegmentGetterFromFile(this);
                    }
                    else
                    {
                        segmentGetter = CopyElementNumber
                            ? new X12SegmentSetterNoCachingFromFile(this)
                            : new X12SegmentGetterFromFile(this);
                    }
                }

                ediLiteDocument = new EDILightWeightDocument();
                ediLiteDocument.Creator = DocumentCreator.EDIValidator;
                ediLiteDocument.Delimiters = delimiters;
                LightWeightLoop mainLoop = new LightWeightLoop(schema.Name);
                ediLiteDocument.Loops.Add(mainLoop);

                ValidateChildLoops(schema, mainLoop);

                // A segment left over, or data not read, after the whole structure is extra data.
                if (!getNew || !EndOfFile())
                {
                    LogError(lineNumber, "", curr_Seg != null ? curr_Seg.Name : "", 0, 0, EDIValidationMessage.ExtraDataAtEndOfFile,
                        "Extra data at end of file", currentSegmentPosition, null);
                }
            }
            catch (Exception ex)
            {
                CompleteValidation(false, ex.Message);
                if (ex is MaximumErrorLimitReachedException)
                {
                    throw;
                }

                throw new ValidationException(ex.Message, ex);
            }

            CompleteValidation(true, "");
        }

        #endregion Public Methods

        /// <summary>
        /// Parses the rules unless a reader that has already parsed them is set. The schema tree
        /// and the segment dictionary are taken from the reader.
        /// </summary>
        private void ReadRules()
        {
            if (ediRuleReader == null)
            {
                ediRuleReader = new EDIRulesReader();
            }

            if (!ediRuleReader.Parsed)
            {
                if (!string.IsNullOrEmpty(ediRulesFileData))
                {
                    ediRuleReader.EDIRulesFileData = ediRulesFileData;
                }
                else if (!string.IsNullOrEmpty(ediRuleFile))
                {
                    ediRuleReader.EDIRulesFilePath = ediRuleFile;
                }

                ediRuleReader.Parse();
            }

            ediRulesFileProcessed = true;

            schema = ediRuleReader.Schema;
            segments = ediRuleReader.Segments;
        }

        /// <summary>
        /// Validates the child loops of one schema loop occurrence in order. When a loop reports
        /// that the waiting segment repeats the loop above it, the loop above is validated once
        /// more, at most once per segment.
        /// </summary>
        private void ValidateChildLoops(Loop schemaParent, LightWeightLoop dataParent)
        {
            // Element counters (e.g. LX01) run through all occurrences of the child loops under
            // one occurrence of their parent.
            Dictionary<string, int> elementPositionCounters = new Dictionary<string, int>();
            int stepBackLine = -1;

            for (int k = 0; k < schemaParent.Loops.Count; k++)
            {
                if (ValidateLoop(schemaParent.Loops[k], dataParent, elementPositionCounters) && k > 0 && stepBackLine != lineNumber)
                {
                    stepBackLine = lineNumber;
                    k -= 2;
                }
            }
        }

        /// <summary>
        /// Validates every occurrence of a schema loop, each followed by its child loops. It stops
        /// when the loop is not found again, its maximum is reached or the data ends. Returns true
        /// when the waiting segment was found to repeat the sibling loop above instead.
        /// </summary>
        private bool ValidateLoop(Loop schemaLoop, LightWeightLoop dataParent, Dictionary<string, int> elementPositionCounters)
        {
            schemaLoop.Occurred = false;
            schemaLoop.CurrentRepetitionCount = 0;

            while (true)
            {
                int repetitions = schemaLoop.CurrentRepetitionCount;
                LightWeightLoop lastDataLoop = dataParent.GetLastLoop();
                ClearAlreadyFoundValues(schemaLoop);
                skipEntireLoopAndSubLoops = false;

                try
                {
                    Validate(schemaLoop, dataParent, elementPositionCounters);
                }
                catch (HLException)
                {
                    // The HL could not be placed in the hierarchy and has been reported; it is
                    // dropped together with this loop occurrence.
                    getNew = true;
                    return false;
                }

                if (duplicateLoopDetected && !getNew && schemaLoop.CurrentRepetitionCount == repetitions)
                {
                    return true;
                }

                if (skipEntireLoopAndSubLoops)
                {
                    return false;
                }

                // The data loop this occurrence created holds the child loops; without one (e.g.
                // LoadValidatedData off) they go under the parent.
                LightWeightLoop dataLoop = dataParent.GetLastLoop();
                if (dataLoop == null || ReferenceEquals(dataLoop, lastDataLoop))
                {
                    dataLoop = dataParent;
                }
                ValidateChildLoops(schemaLoop, dataLoop);

                // The occurrence is over: its segments no longer count for duplicates, and its HL
                // no longer stands as the last one, so the next HL is checked against its parent.
                RemoveFoundSegmentFromLoop(schemaLoop);
                if (schemaLoop.Segments.Count > 0 && schemaLoop.Segments[0].Name == "HL")
                {
                    hlSegments.RemoveHLSegment(schemaLoop.Segments[0].OrdinalNumber);
                }

                if (schemaLoop.CurrentRepetitionCount == repetitions ||
                    (!schemaLoop.RepetitionIndefinite && schemaLoop.CurrentRepetitionCount >= schemaLoop.MaximumOccurrences) ||
                    (PreventInfiniteLoopWhileSearching && possibleInfiniteLoopDetected) ||
                    (getNew && EndOfFile()))
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Values kept for ELEMENT UNIQUE VALUES are kept per loop occurrence.
        /// </summary>
        private static void ClearAlreadyFoundValues(Loop schemaLoop)
        {
            foreach (DataSegment segment in schemaLoop.Segments)
            {
                if (segment.HasElementWithUniqueRepeatingValues)
                {
                    foreach (DataElement element in segment.Elements)
                    {
                        element.AlreadyFoundValues.Clear();
                        foreach (DataElement component in element.Elements)
                        {
                            component.AlreadyFoundValues.Clear();
                        }
                    }
                }
            }
        }

        private void CompleteValidation(bool executionSucceeded, string message)
        {
            endTime = DateTime.Now;
            timeElapsed = (endTime - startTime).TotalMilliseconds;

            if (ValidationCompleted != null)
            {
                ValidationCompleted(errors, warnings, ValidatedTransactions, executionSucceeded, message);
            }
        }

        /// <summary>
        /// Reports, at the end of the data, a required schema segment that was not found in the
        /// current occurrence of its loop. A loop's header names the loop, unless it is the only
        /// segment of the loop or a segment loop.
        /// </summary>
        private void ShowMissingSegment(Loop loop, DataSegment schemaSegment)
        {
            if (schemaSegment.Usage != Usage.REQUIRED || foundSegments.GetLastOccurrence(schemaSegment.OrdinalNumber) != null)
            {
                return;
            }

            if (loop.Segments.Count > 0 && ReferenceEquals(loop.Segments[0], schemaSegment) && !loop.Occurred &&
                !schemaSegment.OnlySegmentInLoop && schemaSegment.SegmentLoop == null)
            {
                LogError(lineNumber, loop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.LoopMissing,
                    "Loop: " + loop + " Required but not found", schemaSegment.Position, schemaSegment);
            }
            else
            {
                LogError(lineNumber, loop.Name, schemaSegment.Name, 0, 0, EDIValidationMessage.SegmentMissing,
                    "Segment " + schemaSegment.Name + " Required", schemaSegment.Position, schemaSegment);
            }
        }

        /// <summary>
        /// Applies the element rules again once the segment's own data is known, so rules based on
        /// the segment itself read this occurrence. The segment is then the last occurrence of its
        /// ordinal in foundSegments, which is where SetElementRules reads the base segment.
        /// </summary>
        private void SetElementRulesForSelf(DataSegment schemaSegment, LightWeightSegment segment)
        {
            if (schemaSegment.Rules.Count > 0 &&
                ReferenceEquals(foundSegments.GetLastOccurrence(schemaSegment.OrdinalNumber), segment))
            {
                SetElementRules(schemaSegment);
            }
        }

        /// <summary>
        /// Hands a CodeCondition[...] rule to the OnCodeCondition handler, which decides it by
        /// setting ConditionValid.
        /// </summary>
        internal void TriggerCodeConditionEvent(CodeConditionEventArgs args)
        {
            if (OnCodeCondition != null)
            {
                OnCodeCondition(args.CodeCondition.Id, lineNumber, args);
            }
        }
    }
}
