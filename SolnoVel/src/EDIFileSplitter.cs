/*
 * Splits an X12 or EDIFACT interchange, read from a file or given as a string, into parts that
 * each hold a set number of transactions, functional groups or interchanges. A single pass over
 * the segments remembers envelope leaders by name and replays them at the top of each new part. It
 * counts split-key segments to decide when a part is full. It rebuilds trailers such as GE and IEA
 * with each part's own counts and appends them to earlier parts that lack one. File splits write
 * through StreamWriters and string splits through StringBuilders, and results or exceptions reach
 * callers through OnFileOperationCompleted.
 */
namespace SolnoVel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// EDI File splitter
    /// </summary>
    public class EDIFileSplitter : Component
    {
        /// <summary>
        /// Selects the key and trailer names used by the split: FileType.EDIFACT picks UNH, UNG or
        /// UNB, and every other value picks the X12 names ST, GS or ISA.
        /// </summary>
        private FileType fileType;

        public EDIFileSplitter()
        {
        }

        public EDIFileSplitter(IContainer container)
        {
            // Adding the component to the container ties its lifetime to it, so disposing the
            // container disposes this splitter along with its other components.
            container.Add(this);
        }

        /// <summary>
        /// Occurs after execute async method is completed
        /// </summary>
        public event EventHandler<FileOperationCompletedEventArgs> OnFileOperationCompleted;

        /// <summary>
        /// gets or sets <see cref="FileType"/> of processed file
        /// </summary>
        public FileType EDIFileType
        {
            get { return this.fileType; }
            set { this.fileType = value; }
        }

        /// <summary>
        /// Gets/sets the number of bytes read from the input file at a time.
        /// </summary>
        public long ReadBlockSize
        {
            get { return this.readBlockSize; }
            // Passed to EDIFileParser when a file is split; the string path never reads it.
            set { this.readBlockSize = value; }
        }

        /// <summary>
        /// Gets/sets the output file Name.
        /// </summary>
        public string OutputFilename { get; set; }

        /// <summary>
        /// Indicates whether or not to generated a random number is the output file name
        /// </summary>
        public bool GeneratePseudoRandomNumberInFilename { get; set; }


        /// <summary>
        /// Gets/sets the output file format.
        /// Default name is {0}{1}{2}
        /// </summary>
        public string OutputFilenameFormat
        {
            // String.Format receives the base name as {0}, the file number as {1} and
            // SplitFileExtension as {2}. With the defaults, input orders.edi gives orders1.txt,
            // orders2.txt and so on. A format without {1} gives every part the same path.
            get { return this.outputFileFormat; }
            set { this.outputFileFormat = value; }
        }

        /// <summary>
        /// Gets/Set the number of file items (Interchange or Function Group or Transaction) 
        /// that will be included in one split file
        /// </summary>
        public int NumberOfItemsPerFile
        {
            // Counted in split-key segments, which are ST/UNH, GS/UNG or ISA/UNB by
            // FileSplitLevel. With the default 1, each key segment after the first opens a new
            // part. A value of 0 or less makes every key segment open a part, leaving the first
            // part with no key segment at all.
            get { return this.headersPerFile; }
            set { this.headersPerFile = value; }
        }

        /// <summary>
        /// Indicates whether or not to add a new line after each written segment
        /// </summary>
        public bool NewLineAfterSegment
        {
            get
            {
                // Read on every Write call, so it applies segment by segment; true puts a newline
                // after each segment's terminator, false writes the segments back to back.
                return this.newLineAfterSegment;
            }
            set
            {
                this.newLineAfterSegment = value;
            }
        }


        /// <summary>
        /// Gets/Set the split file extension. Default is '.txt'
        /// </summary>
        public string SplitFileExtension
        {
            // Used as format argument {2} exactly as given; no dot is added, so the value carries
            // its own leading dot as the default does.
            get { return this.splitFileExtension; }
            set { this.splitFileExtension = value; }
        }

        /// <summary>
        /// Represents the set of characters to trim the segment data
        /// Default value is CRLF
        /// </summary>
        public string TrimString
        {
            // Passed to delimiter detection and, for files, to EDIFileParser; the string path also
            // strips these characters from the start of each segment.
            get { return this.trimString; }
            set { this.trimString = value; }
        }

        /// <summary>
        /// split file and the segments
        /// </summary>
        /// <param name="file"></param>
        /// <param name="outputDirectory"></param>
        public void Split(string file, string outputDirectory)
        {
            // A failed check returns silently: no event is raised and no output file is created.
            if (!PackageLicense.IsValidLicense(this))
                return;

            // Runs on the caller's thread, so OnFileOperationCompleted handlers have already run
            // when Split returns.
            this.SplitFileInternal(file, outputDirectory);
        }

        /// <summary>
        /// Returns null when the license check fails, otherwise the part strings in creation order.
        /// The completion event is raised synchronously before the return, carrying the same list
        /// in SplitStrings.
        /// </summary>
        public List<String> SplitString(string ediData)
        {
            if (!PackageLicense.IsValidLicense(this))
                return null;

            return this.SplitStringInternal(ediData);
        }

        /// <summary>
        /// performs split file asynchronously
        /// </summary>
        /// <param name="file"></param>
        /// <param name="state"></param>
        /// <param name="outputDirectory"></param>
        public void SplitAsync(string file, string outputDirectory, object state = null)
        {
            // When the check fails no task is started and no event is raised, so a caller waiting
            // for the event hears nothing.
            if (!PackageLicense.IsValidLicense(this))
                return;
            
             // LongRunning asks for a dedicated thread. The outcome reaches the caller only
             // through OnFileOperationCompleted, together with the state object, so a failure
             // before SplitFileInternal's try block is reported there as well.
             var task = new Task(() =>
             {
                 try { this.SplitFileInternal(file, outputDirectory, state); }
                 catch (Exception e) { this.RaiseFileOperationCompletedEvent(new FileOperationCompletedEventArgs(FileOperationStatus.Failure, e, state)); }
             }, TaskCreationOptions.LongRunning);
             // The method returns right after Start, and the task object is neither kept nor
             // returned, so the run cannot be awaited or cancelled by the caller.
             task.Start();
        }

        /// <summary>
        /// Same work as SplitString but on a LongRunning task; nothing is returned, and a failed
        /// license check returns without any event.
        /// </summary>
        public void SplitStringsAsync(string ediData, object state=null)
        {
            if (!PackageLicense.IsValidLicense(this))
                return;

            // The split strings are delivered only through the completion event, because the
            // task's result is not kept; so is a failure before SplitStringInternal's try block.
            var task = new Task(() =>
            {
                try { this.SplitStringInternal(ediData, state); }
                catch (Exception e) { this.RaiseFileOperationCompletedEvent(new FileOperationCompletedEventArgs(FileOperationStatus.Failure, e, state)); }
            }, TaskCreationOptions.LongRunning);
            task.Start();
        }

        /// <summary>
        /// Builds every part in memory. The whole string is split on the detected segment
        /// terminator up front, then the same segment walk as SplitFileInternal appends to
        /// StringBuilders. The parts are returned and also passed to the Success event.
        /// </summary>
        private List<string> SplitStringInternal(string file, object state = null)
        {
            var localOutputStrings = new List<string>();
            Delimiters delimiters = Delimiters.Parse(file, this.TrimString);

            // Splitting drops the terminators, and every write below appends segDelim again. Text
            // after the last terminator becomes a final piece, usually only line breaks, which
            // trims to empty and is skipped.
            string[] segments = file.Split(new char[] { delimiters.SegmentTerminatorCharacter });
            // The segment terminator is dropped from this call's trim set because the data was
            // already split on it; the instance's TrimString is left as it is.
            char[] trimChars = this.trimString.Replace(delimiters.SegmentTerminatorCharacter.ToString(), "").ToCharArray();

            // Set by FileSplitLevel below. Leader names are remembered and replayed, closing names
            // get trailer handling, and the key name counts items per part.
            List<string> beginnerMatchingStrings = null;
            List<string> closingMatchingSegmentNames = null;
            string segmentSplitKeyName = null;


            // HEADER splits on transactions: interchange and group headers are leaders, and
            // SE/UNT, GE/UNE and IEA/UNZ are closing segments.
            if (this.FileSplitLevel == FileSplitLevel.HEADER)
            {
                beginnerMatchingStrings = headerStartingSegments;
                closingMatchingSegmentNames = headerEndingSegments;

                if (this.EDIFileType == FileType.EDIFACT)
                {
                    segmentSplitKeyName = "UNH";
                }
                else
                {
                    segmentSplitKeyName = "ST";
                }
            }
            else if (this.FileSplitLevel == FileSplitLevel.FUNCTIONALGROUP)
            {
                // FUNCTIONALGROUP splits on groups: only ISA/UNB is a leader and GS/UNG itself is
                // the key, so transaction segments pass through as plain content.
                beginnerMatchingStrings = groupStartingSegments;
                closingMatchingSegmentNames = groupEndingSegments;

                if (this.EDIFileType == FileType.EDIFACT)
                {
                    segmentSplitKeyName = "UNG";
                }
                else
                {
                    segmentSplitKeyName = "GS";
                }
            }
            else if (this.FileSplitLevel == FileSplitLevel.ENVELOPE)
            {
                // ENVELOPE uses empty name lists, so nothing is remembered or treated as a
                // trailer. Every segment is copied as read and only ISA/UNB is counted, giving
                // parts of whole interchanges with no replayed headers.
                beginnerMatchingStrings = envelopeStartingSegments;
                closingMatchingSegmentNames = envelopeEndingSegments;

                if (this.EDIFileType == FileType.EDIFACT)
                {
                    segmentSplitKeyName = "UNB";
                }
                else
                {
                    segmentSplitKeyName = "ISA";
                }
            }

            // Maps a segment name to the last leader seen with that name, terminator included; a
            // later GS replaces the earlier GS, so one entry per name is kept.
            Dictionary<string, string> segmentMemory = new Dictionary<string, string>();

            int headerCount = 0;
            // Read once per run, so a change to NumberOfItemsPerFile while a split is running does
            // not affect it.
            int headerSplitCount = this.NumberOfItemsPerFile;

            // fileWriters and segCounts are parallel lists: part k's builder and its counters
            // share index k, which the trailer loops rely on when appending to earlier parts. The
            // first part and its counters exist before any segment is read.
            List<StringBuilder> fileWriters = new List<StringBuilder>();
            List<FileSegmentCounts> segCounts = new List<FileSegmentCounts>();
            FileSegmentCounts segmentCounts = new FileSegmentCounts();
            segCounts.Add(segmentCounts);

            try
            {
                fileWriters.Add(new StringBuilder());
                StringBuilder writer = fileWriters[0];
                char segDelim = delimiters.SegmentTerminatorCharacter;
                // Leaders are written straight into the part only while this is false and no key
                // segment has been counted. That holds only before the first key segment, so later
                // leaders reach output only through replay.
                bool trailerWritten = false;

                // Parse Segment
                for (int i = 0; i < segments.Length; i++)
                {
                    // Only leading characters are trimmed. For example, "\r\nGS*PO*..." after a
                    // line-broken input becomes "GS*PO*...", while trailing characters stay part
                    // of the segment.
                    string line = segments[i].TrimStart(trimChars);

                    if (line == string.Empty)
                    {
                        continue;
                    }

                    // Interchange Starting Segments
                    if (StartWithAtleastOne(line, beginnerMatchingStrings))
                    {
                        // The terminator is re-attached so the remembered text can be replayed
                        // unchanged into later parts.
                        string leadSegment = line + segDelim.ToString();
                        // The key is the text before the first element separator; for GS*PO*... it
                        // is GS.
                        string key = GetSegmentName(leadSegment, delimiters.ElementTerminatorCharacter);
                        segmentMemory[key] = leadSegment;

                        if (!trailerWritten && headerCount == 0)
                        {
                            Write(writer, leadSegment);
                        }
                    }
                    else
                    {// Interchange Ending Segments
                        if (StartWithAtleastOne(line, closingMatchingSegmentNames))
                        {
                            if (this.FileSplitLevel == FileSplitLevel.HEADER)
                            {
                                // At HEADER level a transaction trailer is copied as read and
                                // counted for its part; SECount later becomes the count in the
                                // rebuilt GE/UNE.
                                if (line.StartsWith("SE") || line.StartsWith("UNT"))
                                {
                                    Write(writer, line + segDelim.ToString());
                                    segmentCounts.SECount += 1;
                                }
                                else if (line.StartsWith("GE") || line.StartsWith("UNE"))
                                {
                                    // Only the first GE/UNE reaching a part is written, and
                                    // GECount then acts as a flag. A further group trailer for a
                                    // part that already has one is not written.
                                    if (segmentCounts.GECount == 0)
                                    {
                                        // Rebuilt from the name, the separator, the part's
                                        // transaction count and the original last element:
                                        // GE*5*1234 read while the part holds 2 transactions
                                        // becomes GE*2*1234.
                                        var correctLine = GetSegmentName(line, delimiters.ElementTerminatorCharacter) + delimiters.ElementTerminatorCharacter.ToString() +
                                                          segmentCounts.SECount.ToString() +
                                                          FormatGEorIEA(line, delimiters.ElementTerminatorCharacter);
                                        Write(writer, correctLine + segDelim.ToString());
                                        segmentCounts.GECount = 1;

                                        // Add remaining GE Sections that haven't been added so that we have consistency in the split files
                                        for (int segGroupCnt = 0; segGroupCnt < segCounts.Count; segGroupCnt++)
                                        {
                                            // Earlier parts were left when a later key segment
                                            // opened a new part, so their GE goes after their last
                                            // transaction, each with that part's own SECount. The
                                            // current part is already flagged and skipped here.
                                            FileSegmentCounts loopSegmentCnt = segCounts[segGroupCnt];
                                            if (loopSegmentCnt.GECount == 0)
                                            {
                                                correctLine = GetSegmentName(line, delimiters.ElementTerminatorCharacter) + delimiters.ElementTerminatorCharacter.ToString() +
                                                              loopSegmentCnt.SECount.ToString() +
                                                              FormatGEorIEA(line, delimiters.ElementTerminatorCharacter);
                                                Write(fileWriters[segGroupCnt], correctLine + segDelim.ToString());
                                                loopSegmentCnt.GECount = 1;
                                            }
                                        }

                                        // No more segments should be added in all existing EDI Split Files
                                        trailerWritten = true;
                                    }
                                }
                                else if (line.StartsWith("IEA") || line.StartsWith("UNZ"))
                                {
                                    // The IEA count is the part's GECount. In transaction mode
                                    // this is always 1, because each part gets exactly one rebuilt
                                    // GE. The original control number is kept by FormatGEorIEA.
                                    // An EDIFACT interchange without groups has no UNE, so its UNZ
                                    // counts the part's messages instead.
                                    if (segmentCounts.IECount == 0)
                                    {
                                        var correctLine = GetSegmentName(line, delimiters.ElementTerminatorCharacter) + delimiters.ElementTerminatorCharacter.ToString() +
                                                          (segmentCounts.GECount > 0 ? segmentCounts.GECount : segmentCounts.SECount).ToString() +
                                                          FormatGEorIEA(line, delimiters.ElementTerminatorCharacter);
                                        Write(writer, correctLine + segDelim.ToString());
                                        segmentCounts.IECount = 1;

                                        // Add remaining IEA Sections that haven't been added so that we have consistency in the split files
                                        for (int segGroupCnt = 0; segGroupCnt < segCounts.Count; segGroupCnt++)
                                        {
                                            // Each earlier part receives its IEA/UNZ here, so
                                            // every part ends with an interchange trailer even
                                            // though only one was read.
                                            FileSegmentCounts loopSegmentCnt = segCounts[segGroupCnt];
                                            if (loopSegmentCnt.IECount == 0)
                                            {
                                                correctLine = GetSegmentName(line, delimiters.ElementTerminatorCharacter) + delimiters.ElementTerminatorCharacter.ToString() +
                                                              (loopSegmentCnt.GECount > 0 ? loopSegmentCnt.GECount : loopSegmentCnt.SECount).ToString() +
                                                              FormatGEorIEA(line, delimiters.ElementTerminatorCharacter);
                                                Write(fileWriters[segGroupCnt], correctLine + segDelim.ToString());
                                                loopSegmentCnt.IECount = 1;
                                            }
                                        }

                                        // No more segments should be added in all existing EDI Split Files
                                        trailerWritten = true;
                                    }
                                }
                            }
                            else if (this.FileSplitLevel == FileSplitLevel.FUNCTIONALGROUP)
                            {
                                // At this level group trailers pass through unchanged; GECount
                                // counts the groups written into the part and feeds the rebuilt
                                // IEA/UNZ.
                                if (line.StartsWith("GE") || line.StartsWith("UNE"))
                                {
                                    Write(writer, line + segDelim.ToString());
                                    segmentCounts.GECount += 1;
                                }
                                else if (line.StartsWith("IEA") || line.StartsWith("UNZ"))
                                {
                                    // A single IEA is rebuilt for every part, using each part's
                                    // own GE count. For example, parts with 2 and 1 groups get
                                    // "IEA*2*..." and "IEA*1*...". A part with no group, as an
                                    // EDIFACT interchange without UNG, keeps its UNZ as read.
                                    if (segmentCounts.IECount == 0)
                                    {
                                        var correctLine = segmentCounts.GECount == 0 ? line : GetSegmentName(line, delimiters.ElementTerminatorCharacter) + delimiters.ElementTerminatorCharacter.ToString() +
                                                          segmentCounts.GECount.ToString() +
                                                          FormatGEorIEA(line, delimiters.ElementTerminatorCharacter);
                                        Write(writer, correctLine + segDelim.ToString());
                                        segmentCounts.IECount = 1;

                                        // Add remaining IEA Sections that haven't been added so that we have consistency in the split files
                                        for (int segGroupCnt = 0; segGroupCnt < segCounts.Count; segGroupCnt++)
                                        {
                                            // Earlier parts are closed with their own group
                                            // counts; the current part's rule of keeping the
                                            // segment as read when it has no group does not apply
                                            // to them.
                                            FileSegmentCounts loopSegmentCnt = segCounts[segGroupCnt];
                                            if (loopSegmentCnt.IECount == 0)
                                            {
                                                correctLine = GetSegmentName(line, delimiters.ElementTerminatorCharacter) + delimiters.ElementTerminatorCharacter.ToString() +
                                                              loopSegmentCnt.GECount.ToString() +
                                                              FormatGEorIEA(line, delimiters.ElementTerminatorCharacter);
                                                Write(fileWriters[segGroupCnt], correctLine + segDelim.ToString());
                                                loopSegmentCnt.IECount = 1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Transaction Begin Segment
                            if (line.StartsWith(segmentSplitKeyName + delimiters.ElementTerminatorCharacter))
                            {
                                // The separator must follow the key, so ST*850*0001 matches while
                                // a segment whose name merely begins with ST does not. headerCount
                                // runs 1..N within a part, and the key numbered N+1 opens a new
                                // part and resets it to 1; with N=2, keys 1-2 fill part 1 and keys
                                // 3-4 fill part 2.
                                if (headerCount < headerSplitCount)
                                {
                                    headerCount += 1;
                                }
                                else
                                {
                                    headerCount = 1;
                                    // The new part starts with every remembered leader, in the
                                    // dictionary's enumeration order, so it opens inside the same
                                    // envelope, for example ISA then GS, as the part before it.
                                    writer = new StringBuilder();

                                    fileWriters.Add(writer);

                                    foreach (KeyValuePair<string, string> segmmemoryitem in segmentMemory)
                                    {
                                        Write(writer, segmmemoryitem.Value);
                                    }

                                    segmentMemory = new Dictionary<string, string>(segmentMemory);

                                    // reset the Trailer segments to allow creation of new headers
                                    trailerWritten = false;

                                    // reset Segments count
                                    segmentCounts = new FileSegmentCounts();
                                    // Added together with the new writer so the two lists stay
                                    // paired by index.
                                    segCounts.Add(segmentCounts);
                                }
                                // The key segment is written after any replay, so it lands inside
                                // the replayed envelope.
                                Write(writer, line + segDelim.ToString());
                            }
                            else
                            {
                                // Any other segment, such as the body of a transaction, goes to
                                // the current part unchanged apart from the leading trim.
                                Write(writer, line + segDelim.ToString());
                            }
                        }
                    }
                }

                // Parts are collected in creation order; a failing conversion is skipped, so the
                // list can then be shorter than the number of parts.
                for (int i = 0; i < fileWriters.Count; i++)
                {
                    if (fileWriters[i] != null)
                    {
                        try
                        {
                            localOutputStrings.Add(fileWriters[i].ToString());
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // An exception thrown by a handler of this Success event is caught below, and
                // handlers then also receive a Failure event.
                FileOperationCompletedEventArgs completedArgs = new FileOperationCompletedEventArgs(FileOperationStatus.Success, state);
                completedArgs.SplitStrings = localOutputStrings;
                this.RaiseFileOperationCompletedEvent(completedArgs);
            }
            catch (Exception e)
            {
                this.RaiseFileOperationCompletedEvent(new FileOperationCompletedEventArgs(FileOperationStatus.Failure, e, state));
            }

            // Returned after a failure as well, holding whatever was collected before the
            // exception, which is often nothing.
            return localOutputStrings;
        }

        /// <summary>
        /// File counterpart of SplitStringInternal. Segments come from EDIFileParser one at a time
        /// rather than from an up-front split, and each part is a file whose path is collected for
        /// the Success event.
        /// </summary>
        private void SplitFileInternal(string file, string outputDirectory, object state = null)
        {
            List<string> localOutputFiles = new List<string>();
            // Both checks run before the try block, so these exceptions are thrown to Split's
            // caller; SplitAsync reports them through the event.
            if (string.IsNullOrWhiteSpace(outputDirectory))
            {
                throw new ArgumentException("files name cannot be null or empty");
            }

            if (string.IsNullOrWhiteSpace(outputDirectory))
            {
                throw new ArgumentException("You must specify an output directory");
            }

            if (!Directory.Exists(outputDirectory))
            {
                // CreateDirectory also creates any missing parent folders, and this runs before
                // the first part file is opened.
                Directory.CreateDirectory(outputDirectory);
            }

            // Delimiters are obtained before loading starts because StartLoadingFile needs the
            // segment terminator.
            EDIFileParser reader = new EDIFileParser(file, this.trimString, this.readBlockSize);
            Delimiters delimiters = reader.GetDelimiters(this.TrimString);

            reader.StartLoadingFile(delimiters.SegmentTerminatorCharacter);

            // Waits until the first chunk is loaded or EDIFileParser.WAIT_TIME passes. The result
            // is not checked, and the loop below relies only on Finished and NextLineInternal.
            SpinWait.SpinUntil(() => { return reader.FirstChunkLoaded; }, EDIFileParser.WAIT_TIME);

            List<string> beginnerMatchingStrings = null;
            List<string> closingMatchingSegmentNames = null;
            string segmentSplitKeyName = null;

            // Same level mapping as in SplitStringInternal; the two walks mirror each other, so a
            // change here needs a matching change there.
            if (this.FileSplitLevel == FileSplitLevel.HEADER)
            {
                beginnerMatchingStrings = headerStartingSegments;
                closingMatchingSegmentNames = headerEndingSegments;

                if (this.EDIFileType == FileType.EDIFACT)
                {
                    segmentSplitKeyName = "UNH";
                }
                else
                {
                    segmentSplitKeyName = "ST";
                }
            }
            else if (this.FileSplitLevel == FileSplitLevel.FUNCTIONALGROUP)
            {
                beginnerMatchingStrings = groupStartingSegments;
                closingMatchingSegmentNames = groupEndingSegments;

                if (this.EDIFileType == FileType.EDIFACT)
                {
                    segmentSplitKeyName = "UNG";
                }
                else
                {
                    segmentSplitKeyName = "GS";
                }
            }
            else if (this.FileSplitLevel == FileSplitLevel.ENVELOPE)
            {
                beginnerMatchingStrings = envelopeStartingSegments;
                closingMatchingSegmentNames = envelopeEndingSegments;

                if (this.EDIFileType == FileType.EDIFACT)
                {
                    segmentSplitKeyName = "UNB";
                }
                else
                {
                    segmentSplitKeyName = "ISA";
                }
            }

            Dictionary<string, string> segmentMemory = new Dictionary<string, string>();

            // Counter handed to GetFileNumber by reference; the first part is numbered 1 unless
            // time-based names are chosen.
            int fileNumber = 1;
            int headerCount = 0;
            int headerSplitCount = this.NumberOfItemsPerFile;

            // Paired by index with segCounts, as in the string path. The writers stay open until
            // the end because trailers are appended to earlier parts late.
            List<StreamWriter> fileWriters = new List<StreamWriter>();
            List<FileSegmentCounts> segCounts = new List<FileSegmentCounts>();
            FileSegmentCounts segmentCounts = new FileSegmentCounts();
            segCounts.Add(segmentCounts);

            try
            {
                string newFile;
                // When set, OutputFilename supplies only the base name; its folder and extension
                // are dropped, and outputDirectory and SplitFileExtension are used instead.
                if (!string.IsNullOrWhiteSpace(OutputFilename))
                    newFile = Path.Combine(outputDirectory, String.Format(this.OutputFilenameFormat, Path.GetFileNameWithoutExtension(this.OutputFilename), this.GetFileNumber(ref fileNumber, this.GeneratePseudoRandomNumberInFilename), this.SplitFileExtension));
                else
                    newFile = Path.Combine(outputDirectory, String.Format(this.OutputFilenameFormat, Path.GetFileNameWithoutExtension(file), this.GetFileNumber(ref fileNumber, this.GeneratePseudoRandomNumberInFilename), this.SplitFileExtension));

                // Recorded as soon as the path is built, so the list holds one path per part in
                // creation order.
                localOutputFiles.Add(newFile);
                // Existing files of the same name are overwritten. The parts are written in Latin-1,
                // as EDIFileParser reads them: no byte-order mark (Mono's Encoding.Default writes
                // one), and each byte read is written back.
                fileWriters.Add(new StreamWriter(newFile, false, Constants.FileEncoding, this.writeBlockBuffer));
                StreamWriter writer = fileWriters[0];
                char segDelim = delimiters.SegmentTerminatorCharacter;
                bool trailerWritten = false;

                // Parse Segment

                while (!reader.Finished())
                {
                    // From here the walk matches SplitStringInternal step for step, writing to
                    // StreamWriters instead of StringBuilders.
                    string line = reader.NextLineInternal();

                    if (line == string.Empty)
                    {
                        continue;
                    }

                    // Interchange Starting Segments
                    if (StartWithAtleastOne(line, beginnerMatchingStrings))
                    {
                        string leadSegment = line + segDelim.ToString();
                        // Keys are segment names, so a later leader with the same name replaces
                        // the remembered one before the next replay.
                        string key = this.GetSegmentName(leadSegment, delimiters.ElementTerminatorCharacter);
                        segmentMemory[key] = leadSegment;

                        if (!trailerWritten && headerCount == 0)
                        {
                            Write(writer, leadSegment);
                        }
                    }
                    else
                    {// Interchange Ending Segments
                        if (StartWithAtleastOne(line, closingMatchingSegmentNames))
                        {
                            if (this.FileSplitLevel == FileSplitLevel.HEADER)
                            {
                                if (line.StartsWith("SE") || line.StartsWith("UNT"))
                                {
                                    Write(writer, line + segDelim.ToString());
                                    segmentCounts.SECount += 1;
                                }
                                else if (line.StartsWith("GE") || line.StartsWith("UNE"))
                                {
                                    // As in the string path, a part's first GE/UNE is rebuilt with
                                    // its SECount, and later ones for that part are not written.
                                    if (segmentCounts.GECount == 0)
                                    {
                                        var correctLine = this.GetSegmentName(line, delimiters.ElementTerminatorCharacter) + delimiters.ElementTerminatorCharacter.ToString() +
                                                          segmentCounts.SECount.ToString() +
                                                          FormatGEorIEA(line, delimiters.ElementTerminatorCharacter);
                                        Write(writer, correctLine + segDelim.ToString());
                                        segmentCounts.GECount = 1;

                                        // Add remaining GE Sections that haven't been added so that we have consistency in the split files
                                        for (int segGroupCnt = 0; segGroupCnt < segCounts.Count; segGroupCnt++)
                                        {
                                            FileSegmentCounts loopSegmentCnt = segCounts[segGroupCnt];
                                            if (loopSegmentCnt.GECount == 0)
                                            {
                                                correctLine = this.GetSegmentName(line, delimiters.ElementTerminatorCharacter) + delimiters.ElementTerminatorCharacter.ToString() +
                                                              loopSegmentCnt.SECount.ToString() +
                                                              FormatGEorIEA(line, delimiters.ElementTerminatorCharacter);
                                                // Earlier part files are still open, so the GE is
                                                // appended after their last transaction.
                                                Write(fileWriters[segGroupCnt], correctLine + segDelim.ToString());
                                                loopSegmentCnt.GECount = 1;
                                            }
                                        }

                                        // No more segments should be added in all existing EDI Split Files
                                        trailerWritten = true;
                                    }
                                }
                                else if (line.StartsWith("IEA") || line.StartsWith("UNZ"))
                                {
                                    if (segmentCounts.IECount == 0)
                                    {
                                        var correctLine = this.GetSegmentName(line, delimiters.ElementTerminatorCharacter) + delimiters.ElementTerminatorCharacter.ToString() +
                                                          (segmentCounts.GECount > 0 ? segmentCounts.GECount : segmentCounts.SECount).ToString() +
                                                          FormatGEorIEA(line, delimiters.ElementTerminatorCharacter);
                                        Write(writer, correctLine + segDelim.ToString());
                                        segmentCounts.IECount = 1;

                                        // Add remaining IEA Sections that haven't been added so that we have consistency in the split files
                                        for (int segGroupCnt = 0; segGroupCnt < segCounts.Count; segGroupCnt++)
                                        {
                                            FileSegmentCounts loopSegmentCnt = segCounts[segGroupCnt];
                                            if (loopSegmentCnt.IECount == 0)
                                            {
                                                correctLine = this.GetSegmentName(line, delimiters.ElementTerminatorCharacter) + delimiters.ElementTerminatorCharacter.ToString() +
                                                              (loopSegmentCnt.GECount > 0 ? loopSegmentCnt.GECount : loopSegmentCnt.SECount).ToString() +
                                                              FormatGEorIEA(line, delimiters.ElementTerminatorCharacter);
                                                // Gives each earlier file its own closing IEA/UNZ,
                                                // counted from that part's GE flag or transaction
                                                // count.
                                                Write(fileWriters[segGroupCnt], correctLine + segDelim.ToString());
                                                loopSegmentCnt.IECount = 1;
                                            }
                                        }

                                        // No more segments should be added in all existing EDI Split Files
                                        trailerWritten = true;
                                    }
                                }
                            }
                            else if (this.FileSplitLevel == FileSplitLevel.FUNCTIONALGROUP)
                            {
                                // Group trailers are copied as read; GECount feeds the rebuilt
                                // IEA/UNZ below.
                                if (line.StartsWith("GE") || line.StartsWith("UNE"))
                                {
                                    Write(writer, line + segDelim.ToString());
                                    segmentCounts.GECount += 1;
                                }
                                else if (line.StartsWith("IEA") || line.StartsWith("UNZ"))
                                {
                                    if (segmentCounts.IECount == 0)
                                    {
                                        var correctLine = segmentCounts.GECount == 0 ? line : this.GetSegmentName(line, delimiters.ElementTerminatorCharacter) + delimiters.ElementTerminatorCharacter.ToString() +
                                                          segmentCounts.GECount.ToString() +
                                                          FormatGEorIEA(line, delimiters.ElementTerminatorCharacter);
                                        Write(writer, correctLine + segDelim.ToString());
                                        segmentCounts.IECount = 1;

                                        // Add remaining IEA Sections that haven't been added so that we have consistency in the split files
                                        for (int segGroupCnt = 0; segGroupCnt < segCounts.Count; segGroupCnt++)
                                        {
                                            FileSegmentCounts loopSegmentCnt = segCounts[segGroupCnt];
                                            if (loopSegmentCnt.IECount == 0)
                                            {
                                                correctLine = this.GetSegmentName(line, delimiters.ElementTerminatorCharacter) + delimiters.ElementTerminatorCharacter.ToString() +
                                                              loopSegmentCnt.GECount.ToString() +
                                                              FormatGEorIEA(line, delimiters.ElementTerminatorCharacter);
                                                Write(fileWriters[segGroupCnt], correctLine + segDelim.ToString());
                                                loopSegmentCnt.IECount = 1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Transaction Begin Segment
                            if (line.StartsWith(segmentSplitKeyName + delimiters.ElementTerminatorCharacter))
                            {
                                if (headerCount < headerSplitCount)
                                {
                                    headerCount += 1;
                                }
                                else
                                {
                                    headerCount = 1;
                                    // A new file is opened per part with the next number; with the
                                    // default format the second part of orders.edi is orders2.txt.
                                    string outputFile = string.Empty;
                                    if (!string.IsNullOrWhiteSpace(this.OutputFilename))
                                    {
                                        outputFile = Path.Combine(outputDirectory, String.Format(this.OutputFilenameFormat, Path.GetFileNameWithoutExtension(this.OutputFilename), this.GetFileNumber(ref fileNumber, this.GeneratePseudoRandomNumberInFilename), this.SplitFileExtension));
                                        writer = new StreamWriter(outputFile, false, Constants.FileEncoding, this.writeBlockBuffer);
                                    }
                                    else
                                    {
                                        outputFile = Path.Combine(outputDirectory, String.Format(this.OutputFilenameFormat, Path.GetFileNameWithoutExtension(file), this.GetFileNumber(ref fileNumber, this.GeneratePseudoRandomNumberInFilename), this.SplitFileExtension));
                                        writer = new StreamWriter(outputFile, false, Constants.FileEncoding, this.writeBlockBuffer);
                                    }

                                    localOutputFiles.Add(outputFile);
                                    fileWriters.Add(writer);

                                    foreach (KeyValuePair<string, string> segmmemoryitem in segmentMemory)
                                    {
                                        // Replays the remembered envelope at the top of the new
                                        // file before its first key segment.
                                        Write(writer, segmmemoryitem.Value);
                                    }

                                    segmentMemory = new Dictionary<string, string>(segmentMemory);

                                    // reset the Trailer segments to allow creation of new headers
                                    trailerWritten = false;

                                    // reset Segments count
                                    segmentCounts = new FileSegmentCounts();
                                    segCounts.Add(segmentCounts);
                                }
                                Write(writer, line + segDelim.ToString());
                            }
                            else
                            {
                                Write(writer, line + segDelim.ToString());
                            }
                        }
                    }
                }

                // Flush then Dispose writes each buffered part to disk and closes it; an error on
                // one writer is swallowed so the others are still closed.
                for (int i = 0; i < fileWriters.Count; i++)
                {
                    if (fileWriters[i] != null)
                    {
                        try
                        {
                            fileWriters[i].Flush();
                            fileWriters[i].Dispose();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                FileOperationCompletedEventArgs completedArgs = new FileOperationCompletedEventArgs(FileOperationStatus.Success, state);
                // Paths are listed in creation order, one per part, including a part that holds no
                // key segment.
                completedArgs.SplitFiles = localOutputFiles;
                this.RaiseFileOperationCompletedEvent(completedArgs);
            }
            catch (Exception e)
            {
                // After a failure the event carries only the exception; part files already written
                // stay on disk.
                this.RaiseFileOperationCompletedEvent(new FileOperationCompletedEventArgs(FileOperationStatus.Failure, e, state));
            }
        }

        #region Private

        /// <summary>
        /// A name matches a segment that starts with it followed by no letter or digit, so SES is
        /// not taken for SE. UNA is in the leader list so it is remembered and replayed like UNB.
        /// </summary>
        private static readonly List<string> headerStartingSegments = new List<string>() { "ISA", "GS", "UNA", "UNB", "UNG" };
        /// <summary>
        /// Closing names at HEADER level; SE/UNT, GE/UNE and IEA/UNZ each take their own branch in
        /// the walk.
        /// </summary>
        private static readonly List<string> headerEndingSegments = new List<string>() { "IEA", "GE", "SE", "UNZ", "UNE", "UNT" };
        /// <summary>
        /// GS/UNG is absent because it is the key at group level, so it is written as the first
        /// segment of its group instead of being replayed.
        /// </summary>
        private static readonly List<string> groupStartingSegments = new List<string>() { "ISA", "UNB" };
        private static readonly List<string> groupEndingSegments = new List<string>() { "IEA", "GE", "UNZ", "UNE" };
        /// <summary>
        /// Left empty so that ENVELOPE level remembers and rebuilds nothing.
        /// </summary>
        private static readonly List<string> envelopeStartingSegments = new List<string>();
        private static readonly List<string> envelopeEndingSegments = new List<string>();

        private string trimString = "\r\n";
        private long readBlockSize = 4096;
        /// <summary>
        /// Buffer size, in characters, of each part's StreamWriter; no property exposes it.
        /// </summary>
        private int writeBlockBuffer = 4096;
        /// <summary>
        /// Transaction-level splitting unless FileSplitLevel is set otherwise.
        /// </summary>
        private FileSplitLevel fileSplitLevel = FileSplitLevel.HEADER;
        private int headersPerFile = 1;
        private string splitFileExtension = ".txt";
        private string outputFileFormat = "{0}{1}{2}";
        private bool newLineAfterSegment = true;

        /// <summary>
        /// Trailer state for one part, paired by index with that part's writer. At HEADER level
        /// GECount and IECount are 0/1 flags meaning the trailer was written; at group level
        /// GECount counts groups. SECount counts transaction trailers.
        /// </summary>
        private class FileSegmentCounts
        {
            public int IECount;
            public int GECount;
            public int SECount;
        }

        /// <summary>
        /// Unix epoch, subtracted from a UTC time in GetFileNumber to give milliseconds since 1970.
        /// </summary>
        private static readonly DateTime epoch = new DateTime(1970, 1, 1);

        /// <summary>
        /// Gets or sets <see cref="FileSplitLevel"/> indicator that indicates at which level to split the file.
        /// </summary>
        public FileSplitLevel FileSplitLevel
        {
            get { return this.fileSplitLevel; }
            set { this.fileSplitLevel = value; }
        }

        /// <summary>
        /// generates so psudo-random file numbers or from a counter
        /// </summary>
        /// <param name="nameSeed"></param>
        /// <param name="random"></param>
        /// <returns></returns>
        private long GetFileNumber(ref int nameSeed, bool random)
        {
            // Time-based mode leaves nameSeed unchanged. It pauses 1 ms before reading the clock,
            // then returns the UTC time in milliseconds since 1970, with the fraction dropped by
            // the cast.
            if (random)
            {
                Thread.Sleep(1);
                DateTime d = DateTime.Now;
                d = d.ToUniversalTime();

                return (long)d.Subtract(EDIFileSplitter.epoch).TotalMilliseconds;
            }

            // Counter mode returns the current value and then advances it, so a seed starting at 1
            // yields 1, 2, 3 across calls.
            return nameSeed++;
        }

        /// <summary>
        /// format the end segments (e.g. may require number of segments/transactions in file)
        /// </summary>
        /// <param name="segmentLine"></param>
        /// <param name="elementSeparator"></param>
        /// <returns></returns>
        private string FormatGEorIEA(string segmentLine, char elementSeparator)
        {
            // Keeps the last element with its leading separator: GE*3*17 yields *17 and UNZ+1+REF
            // yields +REF; a segment without the separator comes back whole.
            int index = segmentLine.LastIndexOf(elementSeparator);
            if (index != -1)
            {
                segmentLine = segmentLine.Substring(index);
            }

            return segmentLine;
        }

        /// <summary>
        /// gets the names of segment
        /// </summary>
        /// <param name="segmentLine"></param>
        /// <param name="elementSeparator"></param>
        /// <returns></returns>
        private string GetSegmentName(string segmentLine, char elementSeparator)
        {
            // For ISA*00*... the name is ISA; with no separator the whole line is the name,
            // including the terminator when the caller passes one.
            int indexStart = segmentLine.IndexOf(elementSeparator);
            if (indexStart != -1)
            {
                segmentLine = segmentLine.Substring(0, indexStart);
            }

            return segmentLine;
        }

        private bool StartWithAtleastOne(string line, List<string> segNames)
        {
            // Names are tried in list order and the first match wins. The character right after
            // the name must not be a letter or digit, and a line equal to the name also matches;
            // an empty list never matches.
            for (int i = 0; i < segNames.Count; i++)
            {
                if (line.StartsWith(segNames[i]) && (line.Length == segNames[i].Length || !char.IsLetterOrDigit(line[segNames[i].Length])))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds data lines to file splits entries
        /// </summary>
        /// <param name="b"></param>
        /// <param name="line"></param>
        private void Write(StringBuilder b, string line)
        {
            // NewLineAfterSegment is read on every call; AppendLine adds Environment.NewLine after
            // the segment text, which already ends with its terminator.
            if (this.NewLineAfterSegment)
            {
                b.AppendLine(line);
            }
            else
            {
                b.Append(line);
            }
        }

        /// <summary>
        /// Adds data lines to file splits entries
        /// </summary>
        /// <param name="b"></param>
        /// <param name="line"></param>
        private void Write(StreamWriter b, string line)
        {
            // StreamWriter counterpart; WriteLine ends the segment with the writer's NewLine,
            // which defaults to the platform newline.
            if (this.NewLineAfterSegment)
            {
                b.WriteLine(line);
            }
            else
            {
                b.Write(line);
            }
        }

        /// <summary>
        /// Raise OnFileOperationCompleted event
        /// </summary>
        /// <param name="args"></param>
        private void RaiseFileOperationCompletedEvent(FileOperationCompletedEventArgs args)
        {
            // Copying the delegate first means a handler removed after the null check is still
            // called once instead of causing a null reference. Handlers run on the thread doing
            // the split, which is the task's thread for the async methods.
            EventHandler<FileOperationCompletedEventArgs> handler = OnFileOperationCompleted;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        #endregion
    }
}
