/*
 * Turns X12 or EDIFACT text, given either as an in-memory string or as a file path, into an
 * EDILightWeightDocument of segments, elements, composites and repeated values. Load resets the
 * per-run state and picks the source, with a non-empty EDIDataString winning over EDIFile. It then
 * prepares the delimiters and input and loops until EndOfFile, pulling one segment at a time from
 * GetNextSegment or GetEDIFACTSegment. Those read raw lines through GetNextLine or GetEDIFACTLine,
 * which move the lineNumber and position cursors that EndOfFile tests, so a change to how a reader
 * advances them changes where reading stops. Exceptions raised while reading are caught into
 * ErrorString, and a completion event reports the segment count and elapsed milliseconds.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;

#pragma warning disable CA1303

namespace SolnoVel
{

    public sealed class EDIFileLoader
    {
		/// <summary>
		/// Raised only when a load finishes without an exception, carrying numSegs and the elapsed
		/// milliseconds; a failed load raises nothing.
		/// </summary>
		public event EDIFileLoadingCompletedEvent FileLoadingCompleted;
		public delegate void EDIFileLoadingCompletedEvent(object sender, FileLoadingEventArgs e);

		private FileType fileType;
		private EDISource ediSource;
		private string ediFile = "";
		private string ediDataString = "";
		/// <summary>
		/// X12 string input split at the segment terminator. GetNextLine sets each entry to null
		/// once read, and never reads the last entry, which holds the text after the final
		/// terminator.
		/// </summary>
		private string[] ediFileLines;
		/// <summary>
		/// For X12 string input this is the index of the next entry in ediFileLines; for the other
		/// sources it only counts lines read, feeding error line numbers and OrdinalNumber.
		/// </summary>
		private int lineNumber = 0;
		/// <summary>
		/// Offset in edifactFileLines where the next EDIFACT segment starts.
		/// </summary>
		private int position = 0;
		private string trimString = "\r\n";
        private Delimiters delimiters = new Delimiters();
		private string errorString = null;
        private bool flatStructure = true;
		/// <summary>
		/// The whole EDIFACT data string with '\n' removed, kept as one string and scanned by
		/// position rather than split up front.
		/// </summary>
		private string edifactFileLines = "";
		/// <summary>
		/// Counts loop iterations, including those that produced no segment, so it can exceed the
		/// number of segments added.
		/// </summary>
		private long numSegs = 0;
		private EDIFileParser fileReader;
		private readonly Collection<EDIError> errors = new Collection<EDIError>();
		private readonly Stopwatch stopwatch = new Stopwatch();
		private double timeElapsed = 0;
		private int blockSize = 4096; //has an impact of speed
        /// <summary>
        /// Reused across lines; readers index buffer only below the count that SafeSplit returns
        /// for the current line.
        /// </summary>
        private StringSplitter splitter = new StringSplitter(20);
        private char[] trimChars;

		private EDISource EDISource
		{
			get { return ediSource; }
			set { ediSource = value; }
		}

		public string TrimString
		{
                get { return trimString; }
                set { trimString = value; }
        }

        public bool FlatStructure
        {
            get { return flatStructure; }
            set { flatStructure = value; }
        }

        /// <summary>
        /// Set to true in the constructor. When true, every load replaces Delimiters with the
        /// separators detected from the input, discarding any value assigned earlier.
        /// </summary>
        public bool AutoDetectDelimiters { get; set; }

        public Delimiters Delimiters
        {
            get { return delimiters; }
            set { delimiters = value; }
        }

        /// <summary>
        /// Null after a successful load; holds the exception message when loading failed.
        /// </summary>
        public string ErrorString
        {
            get { return errorString; }
        }

        public EDIFileLoader()
        {
          AutoDetectDelimiters = true;
        }

		public FileType EDIFileType
		{
			get { return fileType; }
			set { fileType= value; }
		}

		public string EDIFile
		{
			get { return ediFile; }
			set { ediFile = value; }
		}
		
		private int FileBlockSize
		{
			get { return blockSize; }
			set { blockSize = value; }
		}

		/// <summary>
		/// A non-empty value makes Load read this string and ignore EDIFile.
		/// </summary>
		public string EDIDataString
		{
			get { return ediDataString; }
			set { ediDataString = value; }
		}

		private void PrepareEDIFileData()
		{
			                AutoDetectDelims(ediDataString);
			                // Delimiters must be detected first, because the split uses the
			                // detected segment terminator.
			                ediFileLines = ediDataString.Split(delimiters.SegmentTerminatorCharacter);
							// Example: with terminator '~' and the default TrimString,
							// "ISA*..~\r\nGS*..~" splits into "ISA*..", "\r\nGS*.." and "", and
							// GetNextLine later strips the CR/LF in front of the second piece.
							string trims = TrimString.Replace(delimiters.SegmentTerminatorCharacter.ToString(), "");
							trimChars = trims.ToCharArray();
		}

        private void PrepareFileLoader(string filename)
        {
            fileReader = new EDIFileParser(filename, TrimString, blockSize);

            // Delimiters are taken from the parser before StartLoadingFile, because loading needs
            // the segment terminator.
            if (AutoDetectDelimiters)
            {
                delimiters = fileReader.GetDelimiters(TrimString);
            }

            fileReader.StartLoadingFile(delimiters.SegmentTerminatorCharacter);
        }

        private void AutoDetectDelims(string ediData)
        {
            if (AutoDetectDelimiters)
            {
                delimiters = Delimiters.Parse(ediData, TrimString);
            }
        }

		/// <summary>
		/// With three X12 string entries, reading stops once lineNumber reaches 2. EDIFACT string
		/// input stops when one character or fewer remains at position, so a lone trailing
		/// character is never read.
		/// </summary>
		private bool EndOfFile()
		{
			if (EDISource == EDISource.File)
			{
				return fileReader.Finished();
			}
			else if (fileType == FileType.X12)
			{
                return lineNumber >= ediFileLines.Length - 1;
			}
			else
			{
				return position + 1 >= edifactFileLines.Length;
			}
		}

        /// <summary>
        /// Clears per-load cursors, counters and errors so one loader can be reused; fileReader and
        /// delimiters are kept.
        /// </summary>
        private void Reset()
        {
            numSegs = 0;
            timeElapsed = 0.0d;
            position = 0;
            edifactFileLines = "";
            ediFileLines = null;
            errors.Clear();
            lineNumber = 0;
            errorString = null;
        }

		public EDILightWeightDocument LoadFile(string ediFilePath)
		{
			if (!PackageLicense.IsValidLicense(this))
			{
				return null;
			}
			EDIFile = ediFilePath;			
			// A data string from an earlier Load(ediData) would win over the file, so it is cleared.
			EDIDataString = "";
			return Load();
		}

        /// <summary>
        /// EDIFile is left as it is, but the non-empty string takes priority in Load. A null
        /// ediData makes the Trim call in Load throw, and that is caught into ErrorString.
        /// </summary>
        public EDILightWeightDocument Load(string ediData)
        {
			if (!PackageLicense.IsValidLicense(this))
			{
				return null;
			}
			EDIDataString = ediData;			
			return Load();
		}

		/// <summary>
		/// Returns null only when the license check fails. Otherwise it always returns a document
		/// with one root loop named "EDI Data", even after a failure partway through, so callers
		/// must check ErrorString.
		/// </summary>
		public EDILightWeightDocument Load()
		{
			if (!PackageLicense.IsValidLicense(this))
			{
				return null;
			}
            Reset();

			EDILightWeightDocument ediDocument = new EDILightWeightDocument();
			ediDocument.Creator = DocumentCreator.EDIFileLoader;
			LightWeightLoop loopNode = new LightWeightLoop();
			loopNode.Name = "EDI Data";
			ediDocument.Loops.Add(loopNode);

            //start loading the file
            try
            {
							// Input is rejected only when the data string is blank and the file is
							// also missing.
							if(ediDataString.Trim() == "" && !File.Exists(EDIFile))
							{
								 throw new FileLoadingException("EDI File or data does not exist");
							}
                

                                stopwatch.Start();

                                // Decides which reader EndOfFile, GetNextLine and GetEDIFACTLine
                                // use for the rest of the load.
                                if (!String.IsNullOrEmpty(ediDataString))
                                    EDISource = EDISource.DataString;
                                else
                                    EDISource = EDISource.File;

                                if (fileType == FileType.X12)
                                {
                                    if (EDISource == EDISource.DataString)
                                    {
                                        PrepareEDIFileData();
					}			
					else
					{
										PrepareFileLoader(ediFile);
										// Waits until the parser reports its first chunk or
										// EDIFileParser.WAIT_TIME passes; the read loop starts in
										// either case.
										System.Threading.SpinWait.SpinUntil(
													() => fileReader.FirstChunkLoaded,
                                        EDIFileParser.WAIT_TIME);						
					}

                    // Flat mode puts every segment in the root loop. In nested mode currentLoop
                    // stays null until the first ISA, so segments before it are dropped, and each
                    // ISA opens a new "Message" loop under the root loop's Loops.
                    LightWeightLoop currentLoop = null;
                    if (FlatStructure)
                    {
                        currentLoop = loopNode;
                    }

					while (!EndOfFile())
					{
						LightWeightSegment seg = GetNextSegment();
                                        if (seg != null)
                                        {
                            if (!FlatStructure && seg.Name == "ISA")
                            {
                                currentLoop = new LightWeightLoop();
                                currentLoop.Name = "Message";
                                if (loopNode.Loops == null)
                                {
                                    loopNode.Loops = new System.Collections.Generic.List<LightWeightLoop>();
                                }
                                currentLoop.Segments.Add(seg);
                                loopNode.Loops.Add(currentLoop);
                            }
                            else if (currentLoop != null)
                            {
                                currentLoop.Segments.Add(seg);
                            }
						}
						numSegs += 1;
					}
				}
				else
				{
                    // The EDIFACT path ignores FlatStructure and always adds segments directly to
                    // the root loop.
                    if (EDISource == EDISource.DataString)
                    {
                        PrepareEDIFACTData();
					}
					else
					{
										PrepareFileLoader(ediFile);
										System.Threading.SpinWait.SpinUntil(
													() => fileReader.FirstChunkLoaded,
                                        EDIFileParser.WAIT_TIME);
					}

					while (!EndOfFile())
					{
						LightWeightSegment seg = GetEDIFACTSegment();
						if (seg != null)
							loopNode.Segments.Add(seg);
						numSegs += 1;
					}
				}

				stopwatch.Stop();
				timeElapsed = stopwatch.ElapsedMilliseconds;
                if (FileLoadingCompleted != null)
                {
                    FileLoadingCompleted(this, new FileLoadingEventArgs(numSegs, timeElapsed));
                }
				// Resetting makes the next Load time only its own work.
				stopwatch.Reset();

            }
            catch(Exception e)
            {
                errorString = e.Message;
            }           

			// Assigned on both success and failure, so the document shows the separators that were
			// in effect.
			ediDocument.Delimiters = delimiters;
            return ediDocument;
        }

		/// <summary>
		/// Removes '\n' but leaves '\r'; delimiters are detected from the unmodified string.
		/// </summary>
		private void PrepareEDIFACTData()
		{
			StringBuilder sb = new StringBuilder(ediDataString);
			sb = sb.Replace("\n", "");
            //AutoDetect delims
            if (AutoDetectDelimiters)
            {
				delimiters = Delimiters.Parse(ediDataString, TrimString);
			}

			edifactFileLines = sb.ToString();									
		}

		private string GetEDIFACTLine()
		{
			string currentLine = "";
				
			// Lines from the parser are returned without the Trim applied to string input.
			if (EDISource == EDISource.File)
			{
				lineNumber++;
				return fileReader.NextLineInternal();
			}

			// Reads up to the next segment terminator, or to the end of the data after the last
			// one. The release loop below rejoins a segment whose terminator was escaped: "A?'B'"
			// yields "A'B" with position after the second terminator.
			if (position + 1 < edifactFileLines.Length)
			{		
				var start = position;
				var end = edifactFileLines.IndexOf(delimiters.SegmentTerminatorCharacter, start);
				// Without a further terminator, the rest of the data becomes the final segment.
				if (end == -1)
					end = edifactFileLines.Length;
				currentLine = edifactFileLines.Substring(start, end - start);
				position = end + 1;

				//sort out releases here
				while (EDIFACTSegmentHelper.EndsReleased(currentLine, delimiters.ReleaseCharacter))
				{
					currentLine = currentLine.Remove(currentLine.Length - 1, 1);
					var nextRelease = edifactFileLines.IndexOf(delimiters.SegmentTerminatorCharacter, end + 1);
					currentLine += edifactFileLines.Substring(end, nextRelease - end);
					position = nextRelease + 1;	
					end = nextRelease;
				}
			}

			// Yields "" when no data remains at position, which GetEDIFACTSegment treats as the
			// end.
			currentLine = currentLine.Trim();			
            lineNumber++;
			return currentLine;
		}

		/// <summary>
		/// Reads lines until it finds one with at least two elements, skipping UNA and short lines.
		/// It then normalizes release characters in the elements and turns any element that
		/// contains the composite separator into a composite.
		/// </summary>
		private LightWeightSegment GetEDIFACTSegment()
		{
			LightWeightSegment segment = null;
			int elementCount = 0;

			if (position + 1 < edifactFileLines.Length || EDISource == EDISource.File)
			{
				// Make sure we aren't checking for a UNA segment for the first non-empty line
				// which would cause errors in other EDIFACT files below
				do
				{
					string toParse = GetEDIFACTLine();
					// Blank text at the end of the data ends reading with null, as in the X12 path;
					// Load then adds no segment.
					if (toParse == "" && EndOfFile())
						return null;

                    // A count of 0 makes the loop read the next line, so the UNA line never
                    // becomes a segment.
                    if (toParse.StartsWith("UNA"))
                    {
                        elementCount = 0;
                    }
                    else
                    {
                        elementCount = splitter.SafeSplit(toParse, delimiters.ElementTerminatorCharacter);
                        if (elementCount == 1)
                        {
                            // After logging, the line is skipped, because a count of 1 keeps the
                            // loop running.
                            LogError(
                              new EDIError(lineNumber,
                                        "",
                                        splitter.buffer[0],
                                        0,
                                        0,
                                        EDIValidationMessage.MalformedSegment,
                                        "Segment has no elements",
                                        null,
                                        null,
                                        null,
                                        0,
                                        null)
                                               );

                        }
                    }
                }
                while (elementCount == 0 || elementCount == 1);

                var normalizedElements = EDIFACTSegmentHelper.Normalize(splitter.buffer, elementCount, delimiters.ReleaseCharacter, delimiters.ElementTerminatorCharacter);

                segment = new LightWeightSegment(splitter.buffer[0]);

                foreach(var str in normalizedElements)
                {
                    segment.Elements.Add(str);
                }

                foreach (var element in segment.Elements)
                {
                    // Example: with ':' as composite separator, "A:B" becomes a composite with an
                    // empty DataValue and two components, while "A" stays a simple element.
                    string[] composites = element.DataValue.Split(delimiters.CompositeTerminatorCharacter);

                    if (composites.Length > 1)
                    {
                        var normalizedComposites = EDIFACTSegmentHelper.NormalizeComposite(composites, delimiters.ReleaseCharacter, delimiters.CompositeTerminatorCharacter);

                        // If normalization returns no components, the element keeps its original
                        // value.
                        if (normalizedComposites.Count > 0)
                        {
                            element.DataValue = "";
                            element.Composite = true;
                            foreach(var str in normalizedComposites)
                            {
                                element.Elements.Add(str);
                            }
                        }
                    }
				}
			}
			return segment;
		}

		/// <summary>
		/// For X12, reads lines until one splits into at least two pieces. It logs a missing name
		/// or a lone name along the way, then builds elements from index 1, with composites,
		/// repeated composites and repeated simple values.
		/// </summary>
		private LightWeightSegment GetNextSegment()
		{
			if (fileType == FileType.EDIFACT)
			{
				return GetEDIFACTSegment();
			}
            
            int numElements = 0;
			LightWeightSegment segment = null;

            do
            {
                string nextLine = GetNextLine();
     
                //if the elements are only UNSEP or empty then the segment data can be empty
                numElements = splitter.SafeSplit(nextLine, delimiters.ElementTerminatorCharacter);

                // A short line at the end of input, from a file or a data string, ends reading with
                // null; Load then skips adding it but still counts it in numSegs.
                if (numElements == 1 || numElements == 0)
                {
                    if (EndOfFile())
                    {
                        return null;
                    }
                }

                // The segment is still built, with an empty name.
                if (splitter.buffer[0] == "")
                {
                    LogError(
                    new EDIError(lineNumber,
                                    "",
                                    "",
                                    0, //position
                                    0, //overall length
                                    EDIValidationMessage.MalformedSegment,
                                    "Segment name missing:" + nextLine,
                                    null,
                                    null,
                                    null,
                                    0,
                                    null)
                    );
                }

                segment = new LightWeightSegment(splitter.buffer[0]);
                // GetNextLine has already incremented lineNumber, so the first line read gets 1.
                segment.OrdinalNumber = lineNumber;

                // This segment object is discarded, because the loop condition sends control back
                // to read the next line.
                if (numElements == 1)
                {
                
                 LogError(
                    new EDIError(lineNumber,
                                    "",
                                    splitter.buffer[0],
                                    0, //position
                                    0, //overall length
                                    EDIValidationMessage.MalformedSegment,
                                    "Segment has no elements",
                                    null,
                                    null,
                                    null,
                                    0,
                                    null)
                     );
                }
            }

            while (numElements == 0 || numElements == 1);
			
			for (int i = 1; i < numElements; i++)
			{
				string element = splitter.buffer[i];
				// is this a composite element - ignore ISA segments as they sometimes only use ':' are terminator within the 16th element
                if ((element.IndexOf(delimiters.CompositeTerminatorCharacter) != -1) && (segment.Name != "ISA"))
				{
                    LightWeightElement eleNode = new LightWeightElement(true);

					// check for repetitions in a composite element - for example 010203:X:YYY^010203:X:YYY
					if (delimiters.UseRepetitionCharacter && (element.IndexOf(delimiters.RepetitionCharacter) != -1))
					{
						// Example: "010203:X:YYY^010203:X:ZZZ" puts 010203, X, YYY in Elements and
						// 010203, X, ZZZ in RepeatingCompositeElements[0].
						var rep = element.Split(delimiters.RepetitionCharacter);
						 
                        for (int r = 0; r < rep.Length; r++)
                        {
                            var compelements = rep[r].Split(delimiters.CompositeTerminatorCharacter);

							if (r == 0)
							{
                                for (int j = 0, le = compelements.Length; j < le; j++)
                                {
                                    eleNode.Elements.Add(compelements[j]);
                                }
                            }
							else
							{
                                // The list is created only when a second repetition exists, so a
                                // composite without repetitions keeps it null.
                                if (eleNode.RepeatingCompositeElements == null)
                                    eleNode.RepeatingCompositeElements = new System.Collections.Generic.List<System.Collections.Generic.List<LightWeightElement>>();

								if (eleNode.RepeatingCompositeElements.Count < r)
								{
                                    eleNode.RepeatingCompositeElements.Add(new System.Collections.Generic.List<LightWeightElement>());
									var reps = eleNode.RepeatingCompositeElements[r-1];

                                    for (int j = 0, le = compelements.Length; j < le; j++)
                                    {
                                        reps.Add(compelements[j]);
                                    }
                                }
							}
						}
                        segment.Elements.Add(eleNode);						
					}
					else
					{
                        var composites = element.Split(delimiters.CompositeTerminatorCharacter);
                        splitter.buffer[i] = null;
                        for (int j = 0, le = composites.Length; j < le; j++)
                        {
                            eleNode.Elements.Add(composites[j]);
                        }
                        segment.Elements.Add(eleNode);
					}
				}
				else if ((delimiters.UseRepetitionCharacter) && (element.IndexOf(delimiters.RepetitionCharacter) != -1) && (segment.Name != "ISA"))
				{
					var reps = element.Split(delimiters.RepetitionCharacter);
					// Example: "A^B^C" gives the value "A" with RepeatingElementsValues "B" and
					// "C".
					LightWeightElement eleNode = new LightWeightElement(reps[0]);
                    eleNode.RepeatingElementsValues = new System.Collections.Generic.List<string>(); 

					for (int r=1; r < reps.Length; r++)
					{
						eleNode.RepeatingElementsValues.Add(reps[r]);
                    }
                    segment.Elements.Add(eleNode);
                }
				else
				{
					segment.Elements.Add(element);
				}
			}

			return segment;
		}

        /// <summary>
        /// Returns true only for ISA, GS, GE and IEA, the interchange and functional-group envelope
        /// segments.
        /// </summary>
        private bool IsX12TransactionSegment(string segmentName)
        {
            bool is837 = false;

            switch (segmentName)
            {
                case "ISA": is837 = true; break;
                case "GS":  is837 = true; break;
                case "GE":  is837 = true; break;
                case "IEA": is837 = true; break;
            }

            return is837;
        }
				
		/// <summary>
		/// For string input it returns null once only the last entry remains. lineNumber increases
		/// on every call, including that one.
		/// </summary>
		private string GetNextLine()
		{
			string currentLine = null;
			if (EDISource == EDISource.File)
			{
				currentLine = fileReader.NextLineInternal();
			}
			else
			{
				if (lineNumber < ediFileLines.Length - 1)
				{
                                                // TrimStart with an empty array would strip
                                                // whitespace instead, so trimming is skipped when
                                                // TrimString held only the terminator.
                                                if (trimChars.Length > 0)
                                                {
                                                                currentLine = ediFileLines[lineNumber];
																currentLine = currentLine.TrimStart(trimChars);
                                                }
                                                else
                                                {
                                                                currentLine = ediFileLines[lineNumber];
                                                }
                                                ediFileLines[lineNumber] = null;
				}
			}
							
			lineNumber++;
			return currentLine;
		}

		/// <summary>
		/// The Conditional attribute removes calls to Log from builds without the DEBUG symbol.
		/// </summary>
		[ConditionalAttribute("DEBUG")]
		private void Log(string message)
		{
		}

		/// <summary>
		/// Errors gather in the errors collection, which Reset clears at the start of each load.
		/// </summary>
		private void LogError(EDIError error)
		{
			errors.Add(error);
		}		

	}
	#pragma warning restore CA1303
}
