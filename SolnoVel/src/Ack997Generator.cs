/*
 * Builds an X12 997 functional acknowledgment as an EDIDocument from what an EDIValidator holds:
 * its lightweight parse of the incoming interchange and its list of errors. Generate walks the
 * incoming interchange header, then each functional group and the transaction sets inside it. It
 * writes an ISA with the sender and receiver pairs swapped; then, for each group, a GS, ST and
 * AK1, one AK2 block per transaction set, an AK9 summary, SE and GE; and finally an IEA. Errors
 * are tied to groups and sets by the GS and ST segment objects stored on each error. The three
 * control numbers live on the generator instance, and only the group number advances, once per
 * group written, so it carries over into later Generate calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace SolnoVel
{
    public class Ack997Generator
    {
        /// <summary>
        /// Feeds ISA13 and IEA02. Generate reads it but never increments it, so repeated calls
        /// reuse the same value unless the caller sets InterchangeControlNumber.
        /// </summary>
        private int interchangeControlNumber = 1;
        /// <summary>
        /// Feeds GS06 and GE02 and is incremented after each group is closed. Starting at 1, an
        /// input with two groups gets GS06 values 1 and 2, and the field ends at 3.
        /// </summary>
        private int groupControlNumber = 1;
        /// <summary>
        /// Feeds ST02 and SE02. Generate never changes it, so every group in one output carries the
        /// same transaction set control number.
        /// </summary>
        private int transactionSetControlNumber = 1;

        public Ack997Generator()
        {
            // Copied onto the result document in Generate, so each output segment is followed by
            // CRLF unless the caller changes it.
            this.SegmentSeparatorString = "\r\n";
            this.PaddingChar = ' ';
        }

        /// <summary>
        /// When left null, Generate uses the validator's delimiters instead. The composite
        /// terminator of whichever set is chosen also becomes ISA16.
        /// </summary>
        public Delimiters Delimiters { get; set; }
        public string SegmentSeparatorString { get; set; }
        public char PaddingChar { get; set; }

        /// <summary>
        /// Optional override. Set this if you want to specify the ISA13 value.
        /// Typically, the ISA13 (interchange control number) is incremented by one, each time a 997 is generated.
        /// You may want to store the value in a database.
        /// </summary>
        public int InterchangeControlNumber
        {
            get { return interchangeControlNumber; }
            set { interchangeControlNumber = value; }
        }

        /// <summary>
        /// Optional override. Set this if you want to specify the GS06 value.
        /// </summary>
        public int GroupControlNumber
        {
            get { return groupControlNumber; }
            set { groupControlNumber = value; }
        }

        /// <summary>
        /// Optional override. Set this if you want to specify the ST02 value.
        /// </summary>
        public int TransactionSetControlNumber
        {
            get { return transactionSetControlNumber; }
            set { transactionSetControlNumber = value; }
        }

        /// <summary>
        /// Reads the validator's lightweight document and Errors, so the validator must already
        /// have run. Returns an empty document when there is no parsed document, it has no loops,
        /// or the first loop has no interchange header. Returns a document holding only the ISA
        /// when the interchange has no functional groups. Otherwise every group found is
        /// acknowledged in turn.
        /// </summary>
        public EDIDocument Generate(EDIValidator ediValidator)
        {
            EDIDocument result = new EDIDocument();
            result.AutoPlaceCorrectNumOfST = true;
            result.AutoPlaceCorrectNumOfSegments = true;
            result.AutoPlaceCorrectNumOfGT = true;
            result.Delimiters = this.Delimiters != null ? this.Delimiters : ediValidator.Delimiters;
            result.SegmentSeparatorString = this.SegmentSeparatorString;
            result.TruncateEmptyElements = true;
            result.TruncateEmptyCompositeElements = true;

            EDILightWeightDocument liteDoc = ediValidator.EDILightWeightDocument;
            if (liteDoc == null || liteDoc.Loops.Count == 0)
            {
                return result;
            }

            // Only the first top-level loop is searched for the interchange header; any further
            // top-level loops are not acknowledged.
            LightWeightLoop x12 = liteDoc.Loops[0].GetLoop("INTERCHANGE HEADER");
            if (x12 == null)
            {
                return result;
            }

            Loop x12_997_L = new Loop("INTERCHANGE HEADER");
            result.Loops.Add(x12_997_L);

            DataSegment x12_997_SI = x12_997_L.CreateSegment("ISA");
            LightWeightSegment isa = x12.GetSegment("ISA");
            // Indexes on the incoming segment count elements from zero, so isa[13] and isa[14]
            // below land in ISA14 and ISA15 of the output.
            string senderId = isa[4];
            string receiverId = isa[5];
            string receiverQual = isa[6];
            string receiverId2 = isa[7];

            // PadLeft only lengthens. A value already at or over the width is kept as is, and a
            // shorter one gets PaddingChar on its left, so with the default space "ABC" padded to
            // 15 becomes twelve spaces followed by "ABC".
            x12_997_SI.Elements.Add(isa[0].PadLeft(2, this.PaddingChar));
            x12_997_SI.Elements.Add(isa[1].PadLeft(10, this.PaddingChar));
            x12_997_SI.Elements.Add(isa[2].PadLeft(2, this.PaddingChar));
            x12_997_SI.Elements.Add(isa[3].PadLeft(10, this.PaddingChar));
            // The incoming elements at indexes 6 and 7 are written to ISA05 and ISA06, and those
            // at 4 and 5 to ISA07 and ISA08, which swaps the two qualifier and ID pairs so the
            // acknowledgment is addressed back to the sender.
            x12_997_SI.Elements.Add(receiverQual.PadLeft(2, this.PaddingChar));
            x12_997_SI.Elements.Add(receiverId2.PadLeft(15, this.PaddingChar));
            x12_997_SI.Elements.Add(senderId.PadLeft(2, this.PaddingChar));
            x12_997_SI.Elements.Add(receiverId.PadLeft(15, this.PaddingChar));
            // Date and time come from the local clock when Generate runs, not from the incoming
            // ISA.
            x12_997_SI.Elements.Add(DateTime.Now.ToString("yyMMdd"));
            x12_997_SI.Elements.Add(DateTime.Now.ToString("HHmm"));
            x12_997_SI.Elements.Add("U");
            x12_997_SI.Elements.Add("00401");
            // ISA13 is padded on the left with zeros to nine characters, so 42 becomes
            // "000000042". IEA02 uses the same padding so the two values match.
            x12_997_SI.Elements.Add(this.InterchangeControlNumber.ToString().PadLeft(9, '0'));
            // Copied from the incoming ISA. PadLeft(1) only affects an empty value, turning it
            // into a single PaddingChar.
            x12_997_SI.Elements.Add(isa[13].PadLeft(1, this.PaddingChar));
            x12_997_SI.Elements.Add(isa[14].PadLeft(1, this.PaddingChar));

            x12_997_SI.Elements.Add(result.Delimiters.CompositeTerminatorCharacter);

            List<LightWeightLoop> gsLoops = x12.GetLoops("FUNCTIONAL GROUP");
            // Leaves the result with the ISA segment and no IEA.
            if (gsLoops == null || gsLoops.Count == 0)
            {
                return result;
            }

            // Each incoming group gets its own GS..GE envelope in the output, holding exactly one
            // 997 transaction set.
            foreach (LightWeightLoop currentGSLoop in gsLoops)
            {
                LightWeightSegment currentGS = currentGSLoop.GetSegment("GS");
                string x12_997_appSenderCode = currentGS[1];
                string x12_997_appReceiverCode = currentGS[2];
                string x12_997_gsFuncCode = currentGS[0];
                string version = currentGS[5];

                Loop x12_997_GS_L = x12_997_L.CreateLoop("FUNCTIONAL GROUP");
                DataSegment x12_997_GS = x12_997_GS_L.CreateSegment("GS");
                x12_997_GS.Elements.Add("FA");
                // GS02 and GS03 are swapped relative to the incoming group for the same reason as
                // the ISA pairs.
                x12_997_GS.Elements.Add(x12_997_appReceiverCode);
                x12_997_GS.Elements.Add(x12_997_appSenderCode);
                x12_997_GS.Elements.Add(DateTime.Now.ToString("yyyyMMdd"));
                x12_997_GS.Elements.Add(DateTime.Now.ToString("HHmm"));
                x12_997_GS.Elements.Add(this.GroupControlNumber);
                x12_997_GS.Elements.Add("X");
                x12_997_GS.Elements.Add("004010");

                Loop x12_997_ST_L = x12_997_GS_L.CreateLoop("Transaction Header");
                DataSegment x12_997_ST = x12_997_ST_L.CreateSegment("ST");
                x12_997_ST.Elements.Add("997");
                // With the default space padding, 7 becomes "   7"; with PaddingChar '0' it
                // becomes "0007". SE02 uses the same expression, so the two always match.
                x12_997_ST.Elements.Add(this.TransactionSetControlNumber.ToString().PadLeft(4, this.PaddingChar));

                DataSegment x12_997_AK1 = x12_997_ST_L.CreateSegment("AK1");
                // AK1 echoes the incoming group's elements at indexes 0 and 5, GS01 and GS06.
                x12_997_AK1.Elements.Add(x12_997_gsFuncCode);
                x12_997_AK1.Elements.Add(version);

                List<LightWeightLoop> stLoops = currentGSLoop.GetLoops("ST HEADER");
                List<LightWeightSegment> STs = new List<LightWeightSegment>();

                // ST HEADER loops with no ST segment are skipped, so they count neither toward the
                // number of sets received in AK9 nor toward accepted or rejected.
                for (int k = 0; k < stLoops.Count; k++)
                {
                    LightWeightSegment st = stLoops[k].GetSegment("ST");
                    if (st != null)
                    {
                        STs.Add(st);
                    }
                }

                // Collects the ST segments of this group that have at least one error, matched by
                // the segment objects the errors hold. Distinct keeps a set with many errors from
                // appearing more than once.
                List<LightWeightSegment> failedSt997 = ediValidator.Errors.Where(s => s.GSSegment == currentGS).Select(s => s.STSegment).Distinct().ToList();

                int stSuccessCount = 0;
                int stFailCount = 0;

                for (int i = 0; i < STs.Count; i++)
                {
                    LightWeightSegment currentST = STs[i];
                    // A set with no errors gets an AK2 echoing ST01 and ST02, followed by an AK5
                    // of "A" in its own trailer loop.
                    if (!failedSt997.Contains(currentST))
                    {
                        string x12STdocCode = currentST[0];
                        string x12StControlNum = currentST[1];
                        Loop x12_997_AK2_L = x12_997_ST_L.CreateLoop("LOOP AK2", "Transaction Set Response Header");
                        DataSegment x12_997_AK2 = x12_997_AK2_L.CreateSegment("AK2");
                        x12_997_AK2.Elements.Add(x12STdocCode);
                        x12_997_AK2.Elements.Add(x12StControlNum);

                        DataSegment x12_997_AK5 = x12_997_AK2_L.CreateLoop("END OF AK2", "Transaction Set Response Trailer").CreateSegment("AK5");
                        x12_997_AK5.Elements.Add("A");
                        stSuccessCount++;
                    }
                    else
                    {
                        // Errors for this set, leaving out those on GS or GE, which are reported
                        // at group level in AK9. Sorting by line number makes errors on the same
                        // segment consecutive, which the AK3 grouping below relies on.
                        List<EDIError> errs = ediValidator.Errors.Where(e => e.STSegment == currentST && e.GSSegment == currentGS && e.Segment != "GS" && e.Segment != "GE").OrderBy(e => e.LineNumber).ToList();
                        // A set whose only errors are on GS or GE gets no AK2 block at all and
                        // counts as neither accepted nor rejected, though it still counts in
                        // AK903.
                        if (errs.Count == 0) continue;
                        Loop ak2ErrorsLoop = x12_997_ST_L.CreateLoop("LOOP AK2", "Transaction Set Response Header");
                        string x12_997_stDocCode = currentST[0];
                        string x12_997_stControlNum = currentST[1];
                        DataSegment x12_997_AK2 = ak2ErrorsLoop.CreateSegment("AK2");
                        x12_997_AK2.Elements.Add(x12_997_stDocCode);
                        x12_997_AK2.Elements.Add(x12_997_stControlNum);

                        // These flags gather across all of the set's errors and decide which extra
                        // codes follow "R" in the closing AK5.
                        bool segmentcount = false;
                        bool stControlNumberErr = false;
                        bool seControlNumberErr = false;
                        bool next = false;
                        bool addSegmentError = false;
                        long prevLine = -1;
                        Loop ak2loop = null;
                        DataSegment ak3 = null;
                        for (int j = 0; j < errs.Count; j++)
                        {
                            EDIError err = errs[j];
                            // Each error sets at most one flag, because these checks form an
                            // else-if chain, but every error still goes on to the AK3 and AK4
                            // handling below.
                            if (err.Segment == "ST" && err.Message == EDIValidationMessage.ElementMissing && err.ElementOrdinal == 1)
                            {
                                next = true;
                            }
                            else if (err.Segment == "ST" && err.Message == EDIValidationMessage.ElementMissing && err.ElementOrdinal == 2)
                            {
                                segmentcount = true;
                            }
                            else if (err.Segment == "SE" && err.Message == EDIValidationMessage.ElementHasWrongValue && err.ElementOrdinal == 1)
                            {
                                seControlNumberErr = true;
                            }
                            else if (err.Segment == "SE" && err.Message == EDIValidationMessage.ElementHasWrongValue && err.ElementOrdinal == 2)
                            {
                                stControlNumberErr = true;
                            }
                            else if (err.Segment == "SE" && err.Message == EDIValidationMessage.SegmentMissing)
                            {
                                addSegmentError = true;
                            }

                            if (err.LineNumber != prevLine)
                            {
                                prevLine = err.LineNumber;
                                ak2loop = ak2ErrorsLoop.CreateLoop("LOOP AK2/AK3");
                                ak3 = ak2loop.CreateSegment("AK3");
                                ak3.Elements.Add(err.Segment);
                                ak3.Elements.Add((int)err.SegmentPositionInTransaction);
                                ak3.Elements.Add(err.Loop);
                                // The AK3 error code comes from the first error on that line;
                                // later errors on the same line add only AK4 segments.
                                // Element-level messages fall to the default code 8.
                                switch (err.Message)
                                {
                                    case EDIValidationMessage.SegmentNotInDictionary: { ak3.Elements.Add(1); break; }
                                    case EDIValidationMessage.LoopNotUsed:
                                    case EDIValidationMessage.SegmentNotUsed:
                                    case EDIValidationMessage.UnrecognizedSegment: { ak3.Elements.Add(2); break; }
                                    case EDIValidationMessage.LoopMissing:
                                    case EDIValidationMessage.SegmentMissing: { ak3.Elements.Add(3); break; }
                                    case EDIValidationMessage.DuplicateLoop: { ak3.Elements.Add(4); break; }
                                    case EDIValidationMessage.DuplicateSegment: { ak3.Elements.Add(5); break; }
                                    default: { ak3.Elements.Add(8); break; }
                                }
                            }

                            // Element-level messages also get an AK4 under the AK3 loop currently
                            // open. The switch below covers each of these fifteen messages, and
                            // its continue simply moves to the next error.
                            if (err.Message == EDIValidationMessage.ElementHasWrongValue
                                || err.Message == EDIValidationMessage.CompositeElementHasWrongValue
                                || err.Message == EDIValidationMessage.SummaryValueMismatch
                                || err.Message == EDIValidationMessage.ElementGreaterThanMaximumLength
                                || err.Message == EDIValidationMessage.CompositeElementGreaterThanMaximumLength
                                || err.Message == EDIValidationMessage.ElementLessThanMinimumLength
                                || err.Message == EDIValidationMessage.CompositeElementLessThanMinimumLength
                                || err.Message == EDIValidationMessage.InvalidDateValue
                                || err.Message == EDIValidationMessage.InvalidTimeValue
                                || err.Message == EDIValidationMessage.InvalidTextValue
                                || err.Message == EDIValidationMessage.CompositeInvalidTextValue
                                || err.Message == EDIValidationMessage.ElementMissing
                                || err.Message == EDIValidationMessage.CompositeElementMissing
                                || err.Message == EDIValidationMessage.ExtraElementFound
                                || err.Message == EDIValidationMessage.ExtraCompositeElementFound)
                            {
                                DataSegment ak4 = ak2loop.CreateSegment("AK4");
                                // AK401 is a composite holding the element ordinal and, for the
                                // Composite* messages, the composite ordinal as a second
                                // component. An element 3, component 2 error gives the components
                                // 3 and 2. AK402 is left empty, and AK403 receives the code from
                                // the switch.
                                DataElement civCopy = new DataElement(true);
                                civCopy.Elements.Add(err.ElementOrdinal);
                                ((Collection<DataElement>)ak4.Elements).Add(civCopy);
                                ak4.Elements.Add("");
                                switch (err.Message)
                                {
                                    case EDIValidationMessage.ElementMissing: { ak4.Elements.Add(1); continue; }
                                    case EDIValidationMessage.CompositeElementMissing: { civCopy.Elements.Add(err.CompositeElementOrdinal); ak4.Elements.Add(1); continue; }
                                    case EDIValidationMessage.ExtraElementFound: { ak4.Elements.Add(3); continue; }
                                    case EDIValidationMessage.ExtraCompositeElementFound: { civCopy.Elements.Add(err.CompositeElementOrdinal); ak4.Elements.Add(3); continue; }
                                    case EDIValidationMessage.ElementLessThanMinimumLength: { ak4.Elements.Add(4); continue; }
                                    case EDIValidationMessage.CompositeElementLessThanMinimumLength: { civCopy.Elements.Add(err.CompositeElementOrdinal); ak4.Elements.Add(4); continue; }
                                    case EDIValidationMessage.ElementGreaterThanMaximumLength: { ak4.Elements.Add(5); continue; }
                                    case EDIValidationMessage.CompositeElementGreaterThanMaximumLength: { civCopy.Elements.Add(err.CompositeElementOrdinal); ak4.Elements.Add(5); continue; }
                                    case EDIValidationMessage.InvalidTextValue: { ak4.Elements.Add(6); continue; }
                                    case EDIValidationMessage.CompositeInvalidTextValue: { civCopy.Elements.Add(err.CompositeElementOrdinal); ak4.Elements.Add(6); continue; }
                                    case EDIValidationMessage.ElementHasWrongValue: { ak4.Elements.Add(7); continue; }
                                    case EDIValidationMessage.CompositeElementHasWrongValue: { civCopy.Elements.Add(err.CompositeElementOrdinal); ak4.Elements.Add(7); continue; }
                                    case EDIValidationMessage.SummaryValueMismatch: { ak4.Elements.Add(7); continue; }
                                    case EDIValidationMessage.InvalidDateValue: { ak4.Elements.Add(8); continue; }
                                    case EDIValidationMessage.InvalidTimeValue: { ak4.Elements.Add(9); continue; }
                                }
                            }
                        }
                        // The rejected set's AK5 starts with "R", followed by codes in ascending
                        // order, and 5 is always included. For example, a missing SE together with
                        // a missing ST01 gives R, 2, 5, 6.
                        DataSegment ak5Seg = ak2ErrorsLoop.CreateLoop("END OF AK2", "Transaction Set Response Trailer").CreateSegment("AK5");
                        ak5Seg.Elements.Add("R");
                        if (addSegmentError) ak5Seg.Elements.Add("2");
                        if (stControlNumberErr) ak5Seg.Elements.Add("3");
                        if (seControlNumberErr) ak5Seg.Elements.Add("4");
                        ak5Seg.Elements.Add("5");
                        if (next) ak5Seg.Elements.Add("6");
                        if (segmentcount) ak5Seg.Elements.Add("7");
                        stFailCount++;
                    }
                }

                // Group-level errors on GS or GE for this group only. The null check keeps errors
                // with no group out even when currentGS is null.
                List<EDIError> ruleViolations = ediValidator.Errors.Where(e => e.GSSegment != null && e.GSSegment == currentGS && (e.Segment == "GS" || e.Segment == "GE")).ToList();

                bool addGSSegment = false;
                bool addGEError = false;
                bool gscontrolNumberErr = false;
                // GE SegmentMissing with ordinal 1 leads to AK9 code 3, a wrong value in GE
                // element 2 to code 4, and a wrong value in GE element 1 to code 5.
                for (int i = 0; i < ruleViolations.Count; i++)
                {
                    EDIError err = ruleViolations[i];
                    if (err.Segment == "GE" && err.Message == EDIValidationMessage.SegmentMissing && err.ElementOrdinal == 1)
                    {
                        addGEError = true;
                    }
                    else if (err.Segment == "GE" && err.Message == EDIValidationMessage.ElementHasWrongValue && err.ElementOrdinal == 1)
                    {
                        addGSSegment = true;
                    }
                    else if (err.Segment == "GE" && err.Message == EDIValidationMessage.ElementHasWrongValue && err.ElementOrdinal == 2)
                    {
                        gscontrolNumberErr = true;
                    }
                }

                // AK9 is placed in the 997 set after all of its AK2 loops.
                DataSegment ak9 = x12_997_ST_L.CreateLoop("LOOP AK9", "Transaction Set Response Header").CreateSegment("AK9");
                // A group is accepted when the whole validation passed or no error belongs to this
                // group. Otherwise it is reported as "P" when at least one set was accepted, and
                // as "R" when none were.
                if (ediValidator.Passed || !ediValidator.Errors.Any(e => e.GSSegment == currentGS))
                {
                    ak9.Elements.Add("A");
                }
                else if (stSuccessCount > 0)
                {
                    ak9.Elements.Add("P");
                }
                else
                {
                    ak9.Elements.Add("R");
                }
                // The incoming GE is looked for under "END GS LOOP" first, then "GE". Its first
                // element goes into AK902, which stays an empty string when neither loop or no GE
                // element is found.
                LightWeightLoop currentGELoop = currentGSLoop.GetLoop("END GS LOOP");
                if (currentGELoop == null)
                {
                    currentGELoop = currentGSLoop.GetLoop("GE");
                }
                string originalTransactionNumber = "";
                if (currentGELoop != null)
                {
                    LightWeightSegment currentGE = currentGELoop.GetSegment("GE");
                    if (currentGE != null && currentGE.Elements.Count > 0)
                    {
                        originalTransactionNumber = currentGE[0];
                    }
                }
                ak9.Elements.Add(originalTransactionNumber);
                // AK903 is the number of ST segments found in the group, and AK904 is the number
                // accepted. With three sets of which one is rejected, AK9 reads P, the GE01 value,
                // 3, 2.
                ak9.Elements.Add(STs.Count);
                ak9.Elements.Add(stSuccessCount);
                // Group error codes are appended after the counts in the order 3, 4, 5.
                if (addGEError)
                {
                    ak9.Elements.Add(3);
                }
                if (gscontrolNumberErr)
                {
                    ak9.Elements.Add(4);
                }
                if (addGSSegment)
                {
                    ak9.Elements.Add(5);
                }

                DataSegment SE_Seg = x12_997_ST_L.CreateLoop("END ST HEADER LOOP").CreateSegment("SE");
                // SE01 is written as 1 whatever number of segments the 997 set holds.
                SE_Seg.Elements.Add(1);
                SE_Seg.Elements.Add(this.TransactionSetControlNumber.ToString().PadLeft(4, this.PaddingChar));

                DataSegment GE_Seg = x12_997_GS_L.CreateLoop("END GS LOOP").CreateSegment("GE");
                GE_Seg.Elements.Add(1);
                GE_Seg.Elements.Add(this.GroupControlNumber);
                // Incrementing the backing field after GE02 gives the next group, and the next
                // Generate call on this instance, the following group control number.
                this.groupControlNumber++;
            }
            // The IEA closes the interchange after all groups, with IEA01 written as 1 even when
            // several groups were produced.
            DataSegment IEA_DataSeg = x12_997_L.CreateLoop("END ISA LOOP").CreateSegment("IEA");
            IEA_DataSeg.Elements.Add(1);
            IEA_DataSeg.Elements.Add(this.InterchangeControlNumber.ToString().PadLeft(9, '0'));
            return result;
        }
    }
}
