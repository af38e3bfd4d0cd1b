/*
 * Builds an X12 999 acknowledgment document from an EDIValidator's parsed interchange and error
 * list. Generate copies the input ISA with sender and receiver swapped. For each functional group
 * it writes a GS, one ST 999 set with AK1, an AK2/IK5 pair per transaction set with IK3/IK4
 * details for rejected sets, then an AK9 summary, SE and GE, and it closes with IEA. A transaction
 * set is judged by matching its ST segment and its group's GS segment against the validator's
 * errors by reference. Generate reads the control-number properties and changes only
 * GroupControlNumber, by one per group, so one instance keeps counting groups across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolnoVel
{
    public class Ack999Generator
    {
        /// <summary>
        /// Defaults: segments end with CR LF, and padded ISA fields are filled with spaces.
        /// </summary>
        public Ack999Generator()
        {
            this.SegmentSeparatorString = "\r\n";
            this.PaddingChar = ' ';
        }
        
        #region Properties
        
        /// <summary>
        /// When left null, Generate uses the delimiters of the validator it is given.
        /// </summary>
        public Delimiters Delimiters
        {
            get;
            set;
        }
        
        private int interchangeControlNumber = 1;
        
        /// <summary>
        /// Passed on to the output document as its segment separator.
        /// </summary>
        public string SegmentSeparatorString
        {
            get;
            set;
        }
        
        /// <summary>
        /// Fill character for the left padding of ISA fields and of the ST02/SE02 control number;
        /// ISA13 and IEA02 always pad with '0' instead.
        /// </summary>
        public char PaddingChar
        {
            get;
            set;
        }
        
        /// <summary>
        /// Written into ISA13 and IEA02, zero-padded to nine digits (42 becomes 000000042);
        /// Generate never changes it, so each call reuses the same value unless the caller sets a
        /// new one.
        /// </summary>
        public int InterchangeControlNumber
        {
            get
            {
                return this.interchangeControlNumber;
            }
            set
            {
                this.interchangeControlNumber = value;
            }
        }
        
        private int groupControlNumber = 1;

		/// <summary>
		/// Written unpadded into GS06 and GE02 of each group and incremented after each group's GE,
		/// so the groups in one document get consecutive numbers starting from the current value.
		/// </summary>
		public int GroupControlNumber
        {
            get
            {
                return this.groupControlNumber;
            }
            set
            {
                this.groupControlNumber = value;
            }
        }
        
        private int transactionSetControlNumber = 1;
        
        /// <summary>
        /// Written into ST02 and SE02 of every group's 999 set, left-padded to four characters with
        /// PaddingChar; it is not changed here, so all groups in one call share it.
        /// </summary>
        public int TransactionSetControlNumber
        {
            get
            {
                return this.transactionSetControlNumber;
            }
            set
            {
                this.transactionSetControlNumber = value;
            }
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// Returns a new document on each call; when the validator has no parsed document, no loops
        /// or no interchange header, the result holds only settings and no segments, and when no
        /// functional group is found it holds an ISA without an IEA.
        /// </summary>
        public EDIDocument Generate(EDIValidator ediValidator)
        {
            EDIDocument ackDoc = new EDIDocument();
            ackDoc.Delimiters = Delimiters != null ? Delimiters : ediValidator.Delimiters;
            ackDoc.AutoPlaceCorrectNumOfST = true;
            ackDoc.AutoPlaceCorrectNumOfSegments = true;
            ackDoc.AutoPlaceCorrectNumOfGT = true;
            ackDoc.SegmentSeparatorString = this.SegmentSeparatorString;
            ackDoc.TruncateEmptyElements = true;
            ackDoc.TruncateEmptyCompositeElements = true;
           
            
            
            EDILightWeightDocument ilwDoc = ediValidator.EDILightWeightDocument;
            // Returning here gives an acknowledgment with no segments at all.
            if(ilwDoc == null || ilwDoc.Loops.Count == 0)
            return ackDoc;
            
            // Only the first top-level loop of the parsed document is searched for the interchange
            // header.
            LightWeightLoop interchangeHeaderLoop = ilwDoc.Loops[0].GetLoop("INTERCHANGE HEADER");
            if(interchangeHeaderLoop == null)
            return ackDoc;
            
            Loop isaLoop = new Loop("INTERCHANGE HEADER");
            ackDoc.Loops.Add(isaLoop);
            
            DataSegment isaSeg = isaLoop.CreateSegment("ISA");
            LightWeightSegment isaLWSeg = interchangeHeaderLoop.GetSegment("ISA");
            
            // Get data points needed
            string receiverId = isaLWSeg[7];
            // Input ISA elements are read by zero-based index, so [5] and [7] hold ISA06 and
            // ISA08, and [4] and [6] hold their qualifiers.
            string senderId = isaLWSeg[5];
            string receiverIdQual = isaLWSeg[6];
            string senderIdQual = isaLWSeg[4];
            
            // PadLeft only widens: a value shorter than the width gets PaddingChar on the left
            // ("1" becomes " 1" for width 2), and a longer value is kept whole rather than cut.
            isaSeg.Elements.Add(isaLWSeg[0].PadLeft(2, PaddingChar)); // Authorization information Qualifier
            isaSeg.Elements.Add(isaLWSeg[1].PadLeft(10, PaddingChar)); // Authorization information
            isaSeg.Elements.Add(isaLWSeg[2].PadLeft(2, PaddingChar)); // Security Information Qualifier
            isaSeg.Elements.Add(isaLWSeg[3].PadLeft(10, PaddingChar)); // Security Information
            // Sender and receiver are swapped because the acknowledgment goes back to whoever sent
            // the input: the input receiver's qualifier and id fill the sender fields, and the
            // input sender fills the receiver fields.
            isaSeg.Elements.Add(receiverIdQual.PadLeft(2, PaddingChar)); // Interchange Sender Id Qualifier
            isaSeg.Elements.Add(receiverId.PadLeft(15, PaddingChar)); // Interchange Sender Id
            isaSeg.Elements.Add(senderIdQual.PadLeft(2, PaddingChar)); // Interchange Receiver Id Qualifier
            isaSeg.Elements.Add(senderId.PadLeft(15, PaddingChar)); // Interchange Receiver Id
            // Date and time are read from the local clock separately each time: six-digit yyMMdd
            // here and eight-digit yyyyMMdd in GS.
            isaSeg.Elements.Add(DateTime.Now.ToString("yyMMdd")); // Interchange Date
            isaSeg.Elements.Add(DateTime.Now.ToString("HHmm")); // Interchange Time
            // The repetition separator comes from the validator's delimiters even when the
            // Delimiters property overrides the output delimiters, while ISA16 below uses the
            // output ones.
            isaSeg.Elements.Add(ediValidator.Delimiters.RepetitionCharacter); // Repetition Separator
            // ISA12 is fixed to 00501 whatever version the input carries.
            isaSeg.Elements.Add("00501");
            isaSeg.Elements.Add(InterchangeControlNumber.ToString().PadLeft(9, '0')); // Interchange Control Number
            // ISA14 and ISA15 are copied from the input; PadLeft(1) only turns an empty value into
            // a single PaddingChar.
            isaSeg.Elements.Add(isaLWSeg[13].PadLeft(1, PaddingChar)); // Acknowledgement Requested
            isaSeg.Elements.Add(isaLWSeg[14].PadLeft(1, PaddingChar)); // Usage Indicator 
            isaSeg.Elements.Add(ackDoc.Delimiters.CompositeTerminatorCharacter); // Component Element Separator
            
            List<LightWeightLoop> gsLoops = interchangeHeaderLoop.GetLoops("FUNCTIONAL GROUP");
            
            // Without functional groups the ISA is returned alone, with no IEA.
            if(gsLoops == null || gsLoops.Count == 0)
            return ackDoc;
            
            // Each input group yields one GS, one ST 999 set and one GE in the output, in input
            // order.
            foreach(LightWeightLoop groupLoop in gsLoops)
            {
                LightWeightSegment currentGS = groupLoop.GetSegment("GS");
                // GS elements are also read zero-based: [1] and [2] are the GS02/GS03 sender and
                // receiver, [0] the functional id, [5] the group control number and [7] the
                // version, and AK1 echoes the last three.
                string fgSender = currentGS[1];
                string fgReceiver = currentGS[2];
                string fgFunctionalId = currentGS[0];
                string fgControlNumber = currentGS[5];
                string fgVersion = currentGS[7];
                Loop gsLoop = isaLoop.CreateLoop("FUNCTIONAL GROUP");
                
                DataSegment gsSeg = gsLoop.CreateSegment("GS");
                // GS01 FA marks a functional acknowledgment group; GS02 and GS03 are swapped as in
                // the ISA, and GS08 names the 999 implementation guide.
                gsSeg.Elements.Add("FA");
                gsSeg.Elements.Add(fgReceiver);
                gsSeg.Elements.Add(fgSender);
                gsSeg.Elements.Add(System.DateTime.Now.ToString("yyyyMMdd"));
                gsSeg.Elements.Add(System.DateTime.Now.ToString("HHmm"));
                gsSeg.Elements.Add(GroupControlNumber);
                gsSeg.Elements.Add("X");
                gsSeg.Elements.Add("005010X231A1");
                
                // The whole ST to SE of this group lives in this loop, and the AK2, AK9 and SE
                // loops below are created as its children, so they follow ST and AK1 in creation
                // order.
                Loop stHeaderLoop = gsLoop.CreateLoop("Transaction Header");
                DataSegment stHeaderSeg = stHeaderLoop.CreateSegment("ST");
                stHeaderSeg.Elements.Add("999");
                stHeaderSeg.Elements.Add(TransactionSetControlNumber.ToString().PadLeft(4, PaddingChar));
                stHeaderSeg.Elements.Add("005010X231A1");
                
                DataSegment ak1Seg = stHeaderLoop.CreateSegment("AK1");
                ak1Seg.Elements.Add(fgFunctionalId);
                ak1Seg.Elements.Add(fgControlNumber);
                ak1Seg.Elements.Add(fgVersion);


                // The input group's transaction sets are found through their ST HEADER loops; a
                // loop without an ST segment is skipped and is not counted in AK9.
                List<LightWeightLoop> currentSTLoops = groupLoop.GetLoops("ST HEADER");
                
                List<LightWeightSegment> foundStSegments = new List<LightWeightSegment>();

                for (int i = 0; i < currentSTLoops.Count; i++)
                {
                    LightWeightSegment currentSTSeg = currentSTLoops[i].GetSegment("ST");
                    if (currentSTSeg !=null)
                    {
                        foundStSegments.Add(currentSTSeg);
                    }
                }


                // These are the ST segments of this group that have at least one error, matched by
                // object reference on both GS and ST; errors with no ST add a null entry that
                // matches no found set.
                List<LightWeightSegment> foundSTWithIssues = ediValidator.Errors.Where(s => s.GSSegment == currentGS).Select(s => s.STSegment).Distinct().ToList();
                int transactionsAccepted = 0;
                int transactionsRejected = 0;
                for (int s = 0; s < foundStSegments.Count; s++)
                {
                    LightWeightSegment currentST = foundStSegments[s];
                    // A set without errors gets an AK2 echoing ST01 to ST03 and an IK5 of A, and
                    // is counted as accepted.
                    if (!foundSTWithIssues.Contains(currentST))
                    {
                        
                        string st_1 = currentST[0];
                        string st_2 = currentST[1];
                        string st_3 = currentST[2];

                        Loop stHeaderLoopAcc = stHeaderLoop.CreateLoop("LOOP AK2", "Transaction Set Response Header");
                        DataSegment ak2SegAcc = stHeaderLoopAcc.CreateSegment("AK2");
                        ak2SegAcc.Elements.Add(st_1);
                        ak2SegAcc.Elements.Add(st_2);
                        ak2SegAcc.Elements.Add(st_3);

                        stHeaderLoopAcc.CreateLoop("END OF AK2", "Transaction Set Response Trailer").CreateSegment("IK5").Elements.Add("A");

                        transactionsAccepted += 1;
                        continue;
                    }

                    // GS and GE errors are left for AK9; the rest are ordered by line number so
                    // that errors on the same input line fall into one IK3 loop below.
                    List<EDIError> foundErrors = ediValidator.Errors.Where(e => e.STSegment == currentST && e.GSSegment == currentGS && e.Segment != "GS" && e.Segment != "GE").OrderBy(e => e.LineNumber).ToList();
                    // A set whose only errors are GS or GE errors writes no AK2 and is counted
                    // neither as accepted nor as rejected.
                    if (foundErrors.Count == 0)
                        continue;

                    // Generate AK2
                    Loop stHeaderLoopAccRej = stHeaderLoop.CreateLoop("LOOP AK2", "Transaction Set Response Header");                    
                    string st_11 = currentST[0];
                    string st_22 = currentST[1];
                    string st_33 = currentST[2];
                    
                    DataSegment ak2Seg = stHeaderLoopAccRej.CreateSegment("AK2");
                    ak2Seg.Elements.Add(st_11);
                    ak2Seg.Elements.Add(st_22);
                    ak2Seg.Elements.Add(st_33);
                                        
                    // These flags collect the ST and SE problems found across all of the set's
                    // errors; they add extra codes to IK5 once the IK3/IK4 details are written.
                    bool se02IssueFound = false;
                    bool se01IssueFound = false;
                    bool stMissingIssueFound = false;
                    bool stNotUsedIssueFound = false;
                    bool seMissingIssueFound = false;

                    // Starting at -1 makes the first error normally open an IK3 loop, so ik3Loop
                    // is set before any IK4 is attached to it.
                    long currentLinenumber = -1;
                    Loop ik3Loop = null;
                    
                    // Generate IK3, IK4 and IK5
                    for (int i = 0; i < foundErrors.Count; i++)
                    {
                        EDIError error = foundErrors[i];                        
                                                                        
                        // 1. Look up status codes
                        if (error.Segment == "ST" && error.Message == EDIValidationMessage.ElementMissing && error.ElementOrdinal == 1)
                        {
                            // ST element 1 or 2 missing, SE element 1 or 2 wrong, and a missing SE
                            // each set one flag; the error still goes on to get its IK3 and
                            // possibly an IK4.
                            stMissingIssueFound = true;
                        }
                        else if (error.Segment == "ST" && error.Message == EDIValidationMessage.ElementMissing && error.ElementOrdinal == 2)
                        {
                            stNotUsedIssueFound = true;
                        }                        
                        else if (error.Segment == "SE" && error.Message == EDIValidationMessage.ElementHasWrongValue && error.ElementOrdinal == 1)
                        {
                            se01IssueFound = true;
                        }
                        else if (error.Segment == "SE" && error.Message == EDIValidationMessage.ElementHasWrongValue && error.ElementOrdinal == 2)
                        {
                            se02IssueFound = true;
                        }                 
                        else if (error.Segment == "SE" && error.Message == EDIValidationMessage.SegmentMissing)
                        {
                            seMissingIssueFound = true;
                        }                        
                                                
                        
                        // 2. Generate IK3
                        if (error.LineNumber != currentLinenumber)
                        {                            
                            currentLinenumber = error.LineNumber;
                            ik3Loop = stHeaderLoopAccRej.CreateLoop("LOOP 2100 - AK2/IK3");
                            
                            
                            DataSegment ik3Seg = ik3Loop.CreateSegment("IK3");
                            // IK3 holds the segment id, its position in the transaction set cast
                            // to int, the loop id and a segment error code.
                            ik3Seg.Elements.Add(error.Segment);
                            ik3Seg.Elements.Add((int)error.SegmentPositionInTransaction);
                            // Loop id: LOOPLS and LOOPLE map to LS and LE, names starting with END
                            // become empty, and other names are kept only when at most four
                            // characters long, so 2300 is written as is while LOOP 2300 becomes
                            // empty.
                            if (error.Loop == "LOOPLS")
                            {
                                ik3Seg.Elements.Add("LS");
                            }
                            else if (error.Loop == "LOOPLE")
                            {
                                ik3Seg.Elements.Add("LE");
                            }
                            else if (!error.Loop.StartsWith("END"))
                            {
                                if (error.Loop.Length <= 4)
                                {
                                    ik3Seg.Elements.Add(error.Loop);
                                }
                                else
                                {
                                    ik3Seg.Elements.Add("");
                                }
                            }
                            else
                            {
                                ik3Seg.Elements.Add("");
                            }
                            
                            // The code follows the message: SegmentNotInDictionary gives 1,
                            // SegmentMissing or LoopMissing 3, not-used or unrecognized segments
                            // and loops I4, DuplicateLoop 4, DuplicateSegment 5, and every other
                            // message, element errors included, 8.
                            if (error.Message == EDIValidationMessage.SegmentNotInDictionary)
                            {
                                ik3Seg.Elements.Add(1);
                            }                            
                            else if (error.Message == EDIValidationMessage.SegmentMissing
                                || error.Message == EDIValidationMessage.LoopMissing)
                            {
                                ik3Seg.Elements.Add(3);
                            }                                                            
                            else if (error.Message == EDIValidationMessage.SegmentNotUsed
                                     || error.Message == EDIValidationMessage.UnrecognizedSegment
                                     || error.Message == EDIValidationMessage.LoopNotUsed)
                            {
                                ik3Seg.Elements.Add("I4");
                            }
                            else if (error.Message == EDIValidationMessage.DuplicateLoop)
                            {
                                ik3Seg.Elements.Add(4);
                            }
                            else if (error.Message == EDIValidationMessage.DuplicateSegment)
                            {
                                ik3Seg.Elements.Add(5);
                            }    
                            else
                            {
                                ik3Seg.Elements.Add(8);
                            }
                        }

                        
                        // 3. Generate IK4
                        if (error.Message == EDIValidationMessage.ElementHasWrongValue || error.Message == EDIValidationMessage.CompositeElementHasWrongValue
                            || error.Message == EDIValidationMessage.SummaryValueMismatch || error.Message == EDIValidationMessage.ElementGreaterThanMaximumLength
                            || error.Message == EDIValidationMessage.CompositeElementGreaterThanMaximumLength || error.Message == EDIValidationMessage.ElementLessThanMinimumLength
                            || error.Message == EDIValidationMessage.CompositeElementLessThanMinimumLength || error.Message == EDIValidationMessage.InvalidDateValue
                            || error.Message == EDIValidationMessage.InvalidTimeValue || error.Message == EDIValidationMessage.InvalidTextValue
                            || error.Message == EDIValidationMessage.CompositeInvalidTextValue || error.Message == EDIValidationMessage.ElementMissing
                            || error.Message == EDIValidationMessage.CompositeElementMissing || error.Message == EDIValidationMessage.ExtraElementFound
                            || error.Message == EDIValidationMessage.ExtraCompositeElementFound || error.Message == EDIValidationMessage.ElementNotUsed
                            || error.Message == EDIValidationMessage.CompositeElementNotUsed || error.Message == EDIValidationMessage.CompositeElementDataFormatInvalid
                            || error.Message == EDIValidationMessage.ElementDataFormatInvalid || error.Message == EDIValidationMessage.CompositeElementValueAlreadyEntered
                            || error.Message == EDIValidationMessage.ElementValueAlreadyEntered)
                        {
                            // Element-level messages add an IK4 under the current IK3 loop, so
                            // several element errors on one line share one IK3.
                            Loop ik4Loop = ik3Loop.CreateLoop("Loop 2110 - Data Element Note");
                            DataSegment ik4Seg = ik4Loop.CreateSegment("IK4");
                            // IK401 is a composite whose first component is the element ordinal;
                            // composite-element messages append the component ordinal as a second
                            // component, so element 3, component 2 gives a two-part position.
                            DataElement ik4DataElement= new DataElement(true);
                            ik4DataElement.Elements.Add(error.ElementOrdinal);
                            ik4Seg.Elements.Add(ik4DataElement);
                            // IK402 is left empty.
                            ik4Seg.Elements.Add("");
                            
                            // The IK403 code follows the message: missing 1, extra 3, too short 4,
                            // too long 5, invalid text 6, wrong value, repeated value or summary
                            // mismatch 7, bad date 8, bad time 9, not used I10 and bad data format
                            // I12, and each composite variant uses the same code.
                            if (error.Message == EDIValidationMessage.ElementMissing)
                            {
                                ik4Seg.Elements.Add(1);                                                               
                            }
                            else if (error.Message == EDIValidationMessage.CompositeElementMissing)
                            {
                                ik4DataElement.Elements.Add(error.CompositeElementOrdinal);
                                ik4Seg.Elements.Add(1);
                            }
                            else if (error.Message == EDIValidationMessage.ExtraElementFound)
                            {
                                ik4Seg.Elements.Add(3);                                                                
                            }
                            else if (error.Message == EDIValidationMessage.ExtraCompositeElementFound)
                            {
                                ik4DataElement.Elements.Add(error.CompositeElementOrdinal);
                                ik4Seg.Elements.Add(3);                               
                            }
                            else if (error.Message == EDIValidationMessage.ElementLessThanMinimumLength)
                            {
                                ik4Seg.Elements.Add(4);                                
                            }
                            else if (error.Message == EDIValidationMessage.CompositeElementLessThanMinimumLength)
                            {
                                ik4DataElement.Elements.Add(error.CompositeElementOrdinal);
                                ik4Seg.Elements.Add(4);                                
                            }
                            else if (error.Message == EDIValidationMessage.ElementGreaterThanMaximumLength)
                            {
                                ik4Seg.Elements.Add(5);                                
                            }
                            else if (error.Message == EDIValidationMessage.CompositeElementGreaterThanMaximumLength)
                            {
                                ik4DataElement.Elements.Add(error.CompositeElementOrdinal);
                                ik4Seg.Elements.Add(5);                                
                            }
                            else if (error.Message == EDIValidationMessage.InvalidTextValue)
                            {
                                ik4Seg.Elements.Add(6);                                                               
                            }
                            else if (error.Message == EDIValidationMessage.CompositeInvalidTextValue)
                            {
                                ik4DataElement.Elements.Add(error.CompositeElementOrdinal);
                                ik4Seg.Elements.Add(6);                                
                            }
                            else if (error.Message == EDIValidationMessage.ElementHasWrongValue)
                            {
                                ik4Seg.Elements.Add(7);                                
                            }
                            else if (error.Message == EDIValidationMessage.CompositeElementHasWrongValue)
                            {
                                ik4DataElement.Elements.Add(error.CompositeElementOrdinal);
                                ik4Seg.Elements.Add(7);                              
                            }
                            else if (error.Message == EDIValidationMessage.ElementValueAlreadyEntered)
                            {
                                ik4Seg.Elements.Add(7);                                
                            }
                            else if (error.Message == EDIValidationMessage.CompositeElementValueAlreadyEntered)
                            {
                                ik4DataElement.Elements.Add(error.CompositeElementOrdinal);
                                ik4Seg.Elements.Add(7);
                                
                            }
                            else if (error.Message == EDIValidationMessage.SummaryValueMismatch)
                            {
                                ik4Seg.Elements.Add(7);                                
                            }
                            else if (error.Message == EDIValidationMessage.InvalidDateValue)
                            {
                                ik4Seg.Elements.Add(8);                                
                            }
                            else if (error.Message == EDIValidationMessage.InvalidTimeValue)
                            {
                                ik4Seg.Elements.Add(9);                                
                            }
                            else if (error.Message == EDIValidationMessage.ElementNotUsed)
                            {
                                ik4Seg.Elements.Add("I10");                                
                            }
                            else if (error.Message == EDIValidationMessage.CompositeElementNotUsed)
                            {
                                ik4DataElement.Elements.Add(error.CompositeElementOrdinal);
                                ik4Seg.Elements.Add("I10");                                
                            }
                            else if (error.Message == EDIValidationMessage.ElementDataFormatInvalid)
                            {
                                ik4Seg.Elements.Add("I12");                                
                            }
                            else if (error.Message == EDIValidationMessage.CompositeElementDataFormatInvalid)
                            {
                                ik4DataElement.Elements.Add(error.CompositeElementOrdinal);
                                ik4Seg.Elements.Add("I12");                                
                            }
                            
                            
                            // IK404 copies the offending value from the validated segment: the
                            // component when both ordinals are nonzero, otherwise the element.
                            // Ordinal 0 or an out-of-range ordinal adds no value, and any
                            // exception is caught so that the IK4 simply ends without a value.
                            try
                            {
                                if (error.ValidatingSegment != null)
                                {
                                    if (error.ElementOrdinal != 0 && error.CompositeElementOrdinal != 0)
                                    {
                                        // Ordinals are one-based, hence the -1; a component value
                                        // is taken only when the element is composite and has that
                                        // many components.
                                        if (error.ElementOrdinal <= error.ValidatingSegment.Elements.Count 
                                            && error.ValidatingSegment.Elements[error.ElementOrdinal-1].Composite
                                            && error.CompositeElementOrdinal <= error.ValidatingSegment.Elements[error.ElementOrdinal-1].Elements.Count)
                                        {
                                            ik4Seg.Elements.Add(error.ValidatingSegment.Elements[error.ElementOrdinal-1].Elements[error.CompositeElementOrdinal-1].DataValue);
                                        }
                                    }
                                    else if (error.ElementOrdinal != 0 && error.ElementOrdinal <= error.ValidatingSegment.Elements.Count)
                                    {
                                        ik4Seg.Elements.Add(error.ValidatingSegment.Elements[error.ElementOrdinal-1].DataValue);
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }                        
                    }

                    
                    // 4. Generate IK5
                    DataSegment ik5Seg = stHeaderLoopAccRej.CreateLoop("END OF AK2", "Transaction Set Response Trailer").CreateSegment("IK5");
                    // IK5 starts with R, and codes follow in a fixed order: 2 for a missing SE, 3
                    // for a wrong SE02, 4 for a wrong SE01, always 5, 6 for a missing ST01 and 7
                    // for a missing ST02; a set whose only flagged problem is a missing SE gets R,
                    // 2, 5.
                    ik5Seg.Elements.Add("R");
                    if (seMissingIssueFound) ik5Seg.Elements.Add("2");
                    if (se02IssueFound) ik5Seg.Elements.Add("3");
                    if (se01IssueFound) ik5Seg.Elements.Add("4");
                    ik5Seg.Elements.Add("5");
                    if (stMissingIssueFound) ik5Seg.Elements.Add("6");
                    if (stNotUsedIssueFound) ik5Seg.Elements.Add("7");
                    
                    // Every set that reaches here counts as rejected, even if none of its errors
                    // set an IK5 flag.
                    transactionsRejected += 1;
                }
                
                // These are this group's GS and GE errors, compared by reference; errors with no
                // GS are excluded.
                List<EDIError> gsErrors = ediValidator.Errors.Where(e => e.GSSegment != null && e.GSSegment == currentGS && (e.Segment == "GS" || e.Segment == "GE")).ToList();
                
                bool geIssueFound = false;
                bool gsIssueFound = false;
                bool geMissingIssueFound = false;
                for (int i = 0; i < gsErrors.Count; i++)
                {
                    // A GE SegmentMissing error counts only when its element ordinal is 1; a wrong
                    // GE element 1 or 2 sets the other two flags, and other GS or GE errors add no
                    // AK9 code.
                    if (gsErrors[i].Segment == "GE" && gsErrors[i].Message == EDIValidationMessage.SegmentMissing && gsErrors[i].ElementOrdinal == 1)
                    {
                        geMissingIssueFound = true;
                        continue;
                    }
                    if (gsErrors[i].Segment == "GE" && gsErrors[i].Message == EDIValidationMessage.ElementHasWrongValue && gsErrors[i].ElementOrdinal == 1)
                    {
                        geIssueFound = true;
                        continue;
                    }

                    if (gsErrors[i].Segment == "GE" && gsErrors[i].Message == EDIValidationMessage.ElementHasWrongValue && gsErrors[i].ElementOrdinal == 2)
                    {
                        gsIssueFound = true;
                        continue;
                    }
                }
                
                                
                // AK9 closes the group's response inside the 999 set, before SE.
                DataSegment ak9Seg = stHeaderLoop.CreateLoop("LOOP AK9", "Transaction Set Response Header").CreateSegment("AK9");
                // A is written when the validator found no errors anywhere, or when every set in
                // this group was accepted and no error was recorded against this group; otherwise
                // it is P with at least one accepted set, or R.
                if (ediValidator.Passed || (transactionsAccepted > 0 && transactionsAccepted == foundStSegments.Count && !ediValidator.Errors.Any(e => e.GSSegment == currentGS)))
                {
                    ak9Seg.Elements.Add("A");
                }
                else if (transactionsAccepted > 0)
                {
                    ak9Seg.Elements.Add("P"); // partial acceptance
                }
                else
                {
                    ak9Seg.Elements.Add("R"); // rejected
                }                                
                // The input GE is looked for first in a loop named GE, then in one named END GS
                // LOOP; if neither is found or the GE is empty, AK902 is written empty.
                LightWeightLoop endLwLoop = groupLoop.GetLoop("GE");
                if (endLwLoop == null)
                {
                    endLwLoop = groupLoop.GetLoop("END GS LOOP");
                }
               
                string geNumberOfTransactionsClaimStr = "";
                if (endLwLoop != null)
                {
                    LightWeightSegment ge = endLwLoop.GetSegment("GE");
                    if (ge != null && ge.Elements.Count > 0)
                    {
                        geNumberOfTransactionsClaimStr = ge[0];
                    }
                }
                // AK9 then holds the GE01 count claimed by the input, the number of ST segments
                // found and the number accepted; for example, GE01 of 3 with three sets, one of
                // them rejected, gives AK9 P, 3, 3, 2.
                ak9Seg.Elements.Add(geNumberOfTransactionsClaimStr);
                ak9Seg.Elements.Add(foundStSegments.Count);
                ak9Seg.Elements.Add(transactionsAccepted);
                
                // Extra AK9 codes follow in a fixed order: 3 when GE is missing, 4 for a wrong GE
                // element 2 and 5 for a wrong GE element 1.
                if (geMissingIssueFound) ak9Seg.Elements.Add(3);
                if (gsIssueFound) ak9Seg.Elements.Add(4);
                if (geIssueFound) ak9Seg.Elements.Add(5);

                
               
                
                // SE01 is written as 1, and SE02 repeats the ST02 padding so that the two control
                // numbers match.
                DataSegment seSeg = stHeaderLoop.CreateLoop("END ST HEADER LOOP").CreateSegment("SE");
                seSeg.Elements.Add(1);
                seSeg.Elements.Add(TransactionSetControlNumber.ToString().PadLeft(4, PaddingChar));
                

                // GE02 repeats GS06, and then the counter moves on for the next group.
                DataSegment geSeg = gsLoop.CreateLoop("END GS LOOP").CreateSegment("GE");
                geSeg.Elements.Add(1);
                geSeg.Elements.Add(GroupControlNumber);
                GroupControlNumber++;

            }
           
            
            // IEA02 repeats ISA13 with the same zero padding; IEA01 is written as 1.
            DataSegment ieaSeg = isaLoop.CreateLoop("END ISA LOOP").CreateSegment("IEA");
            ieaSeg.Elements.Add(1);
            ieaSeg.Elements.Add(InterchangeControlNumber.ToString().PadLeft(9, '0'));
            
            return ackDoc;
        }
        
        #endregion
    }
}
