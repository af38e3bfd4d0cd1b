/*
 * Merges several EDI inputs, given either as strings or as files, into one interchange. It drops
 * the inner envelope segments and rewrites control numbers. JoinStrings and JoinFiles run the same
 * pass over each segment: every input is cut into segments, and the ISA/IEA, GS/GE and ST/SE
 * control numbers are rewritten from counters shared by all inputs. A segment is written only if
 * it is not an envelope segment, or if it is an opening one from the first input or a closing one
 * from the last. Join and JoinAsync run JoinFiles after a license check, JoinAsync on a background
 * task that reports through OnFileOperationCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Xml.Schema;
using System.Text;
using System.Globalization;


namespace SolnoVel
{
    public class EDIFileJoiner
    {
		/// <summary>
		/// At HEADER level these opening segments are written only from the first input, so the
		/// result keeps a single interchange header and a single group header.
		/// </summary>
		private static readonly List<string> headerStartingSegments = new List<string> { "ISA", "GS", "UNB", "UNG" };
		/// <summary>
		/// At HEADER level a segment whose text starts with any of these is dropped, unless it is
		/// an opening segment of the first input or a closing segment of the last.
		/// </summary>
		private static readonly List<string> headerControlSegments = new List<string>  { "ISA", "GS", "GE", "IEA", "UNB", "UNG", "UNE", "UNZ" };
		/// <summary>
		/// At HEADER level these closing segments are written only from the last input, and GE is
		/// rebuilt so its first element is the ST count over all inputs.
		/// </summary>
		private static readonly List<string> headerEndingSegments = new List<string> { "IEA", "GE", "UNZ", "UNE" };
		/// <summary>
		/// At FUNCTIONALGROUP level only the interchange header opens once, so GS segments from
		/// every input pass through as ordinary segments.
		/// </summary>
		private static readonly List<string> groupStartingSegments = new List<string> { "ISA", "UNB" };
		/// <summary>
		/// At FUNCTIONALGROUP level only interchange envelopes are treated as control segments, so
		/// each input's GS to GE group is kept.
		/// </summary>
		private static readonly List<string> groupControlSegments = new List<string> { "ISA", "IEA", "UNB",  "UNZ" };
		/// <summary>
		/// At FUNCTIONALGROUP level IEA comes from the last input and is rebuilt so its first
		/// element is the GS count over all inputs.
		/// </summary>
		private static readonly List<string> groupEndingSegments = new List<string> { "IEA", "UNZ" };
		/// <summary>
		/// Raised only by JoinAsync, from the continuation of its background task rather than from
		/// the caller's thread.
		/// </summary>
		public event EventHandler<FileOperationCompletedEventArgs> OnFileOperationCompleted;
		/// <summary>
		/// This holds the characters stripped from the start of each segment, such as line breaks
		/// left between segments.
		/// </summary>
		private string trimString = "\r\n";
		/// <summary>
		/// Passed to each EDIFileParser in JoinFiles as the size of the blocks it reads.
		/// </summary>
		private int readBlockSize = 4096;
		/// <summary>
		/// Passed to the output StreamWriter in JoinFiles as its buffer size.
		/// </summary>
		private int newFileBufferSize = 4096;
		/// <summary>
		/// When true, a line break follows each segment terminator in the output; when false,
		/// segments follow one another with only the terminator between them.
		/// </summary>
		private bool eachSegmentInNewLine = true;
		private FileJoinLevel fileJoinLevel = FileJoinLevel.HEADER;

		/// <summary>
		/// Defaults: delimiters are read from each input, and both ST and GS numbering are
		/// rewritten; ISA and IEA numbering is rewritten whatever these flags say.
		/// </summary>
		public EDIFileJoiner()
		{
			this.AutoDetectDelimiters = true;
			this.Delimiters = new Delimiters();
			this.AutoGenerateSTControlNumber = true;
			this.AutoGenerateGSControlNumber = true;
		}
        public bool AutoDetectDelimiters { get; set; }
		/// <summary>
		/// Used as is only when AutoDetectDelimiters is false; otherwise each input supplies its
		/// own delimiters.
		/// </summary>
		public Delimiters Delimiters { get; set; }
        public string TrimString
        {
            get => trimString; 
            set => trimString = value; 
        }
        /// <summary>
        /// When false, ST02 and SE02 pass through unchanged.
        /// </summary>
        public bool AutoGenerateSTControlNumber { get; set; }
		/// <summary>
		/// When false, GS06 and GE02 keep their values, although GE01 is still rebuilt at HEADER
		/// level.
		/// </summary>
		public bool AutoGenerateGSControlNumber { get; set; }
		public FileJoinLevel FileJoinLevel { get => fileJoinLevel; set => fileJoinLevel = value; }
		public bool EachSegmentInNewLine 
		{ 
			get => eachSegmentInNewLine;
			set => eachSegmentInNewLine = value;
		}

		/// <summary>
		/// Runs synchronously; if the license check fails it returns without writing anything, and
		/// exceptions from JoinFiles reach the caller.
		/// </summary>
		public void Join(List<string> files, string outputFile)
		{
			if (!PackageLicense.IsValidLicense<EDIFileJoiner>(this)) return;
			JoinFiles(files, outputFile);
		}

		/// <summary>
		/// Returns at once; if the license check fails, no task starts and no event is raised.
		/// </summary>
		public void JoinAsync(List<string> files, string outputFile, object state = null)
		{
			if (!PackageLicense.IsValidLicense<EDIFileJoiner>(this)) return;
			Task task = new Task(() => JoinFiles(files, outputFile), TaskCreationOptions.LongRunning);
			// The continuation is registered before Start, so it runs once the task ends, whether
			// it succeeded or faulted.
			task.ContinueWith(t =>
			{
				if (t.IsFaulted)
				{
					// Wait rethrows the task's fault wrapped in an AggregateException, and that
					// wrapper is what the Failure event carries.
					try { t.Wait(); }
					catch (Exception e)
					{
						FileOperationCompletedEventArgs args = new FileOperationCompletedEventArgs(FileOperationStatus.Failure, e, state);
						RaiseFileOperationCompletedEvent(args);
					}
				}
				else
				{
					// Every outcome other than a fault, a canceled task included, is reported as
					// Success.
					FileOperationCompletedEventArgs args = new FileOperationCompletedEventArgs(FileOperationStatus.Success, state);
					RaiseFileOperationCompletedEvent(args);
				}
			});
			task.Start();
		}

		/// <summary>
		/// Joins in memory and returns the merged text; inputs are processed in list order, and an
		/// empty list gives an empty string.
		/// </summary>
		public string JoinStrings(List<string> ediDataStrings)
		{
			StringBuilder newEdi = new StringBuilder();

			List<string> startSegs = null;
			List<string> ctrlSegs = null;
			List<string> endSegs = null;

			// Any level other than HEADER uses the interchange-only lists.
			if (this.FileJoinLevel == FileJoinLevel.HEADER)
			{
				startSegs = headerStartingSegments;
				ctrlSegs = headerControlSegments;
				endSegs = headerEndingSegments;
			}
			else
			{
				startSegs = groupStartingSegments;
				ctrlSegs = groupControlSegments;
				endSegs = groupEndingSegments;
			}

			// These counters span all inputs; -1 means not yet seeded, and each is seeded from the
			// first segment of its kind that is met.
			int nbrOFFiles = 0;
			int iSTControlNumber = -1;
			int iGSControlNumber = -1;
			int iIEAControlNumber = -1;

			for (int i = 0; i < ediDataStrings.Count; i++)
			{
				Delimiters delims = this.Delimiters;
				if (AutoDetectDelimiters)
				{
					// Delimiters are detected per input, so inputs with different separators can
					// be joined, and each segment is rewritten with its own input's separators.
					delims = SolnoVel.Delimiters.Parse(ediDataStrings[i], trimString);
				}
				// The trim set for this input only; the field is left as it is. Removing the segment
				// terminator keeps TrimStart from eating a character that separates segments when
				// the terminator is also a line-break character.
				char[] chars = trimString.Replace(delims.SegmentTerminatorCharacter.ToString(), "").ToCharArray();
				// Split drops the terminators, which are added back on writing; empty pieces, such
				// as the one after the final terminator, are skipped below.
				string[] lines = ediDataStrings[i].Split(delims.SegmentTerminatorCharacter);
				if (EachSegmentInNewLine)
				{
					char st = delims.SegmentTerminatorCharacter;
					for (int j = 0; j < lines.Length; j++)
					{
						string segmentLine = lines[j].TrimStart(chars);
						if (segmentLine.Equals("")) continue;
						// Only the first ISA seeds the interchange number: with ISA13 of 000000042
						// the counter becomes 42 and is written back as 000000042 ("d9" pads to
						// nine digits). A missing or non-numeric element gives 1.
						if (segmentLine.StartsWith("ISA") && iIEAControlNumber == -1)
						{
							if (!int.TryParse(GetElement(segmentLine, delims.ElementTerminatorCharacter, 13), NumberStyles.Any, null, out iIEAControlNumber))
								iIEAControlNumber = 1;
							// Interchange Control Number
							this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 13, iIEAControlNumber, "d9");
						}
						// Each IEA gets the seeded number, so the surviving IEA matches the single
						// ISA that is written.
						if (segmentLine.StartsWith("IEA"))
						{
							// Interchange Control Number
							this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 2, iIEAControlNumber, "d9");
						}
						// The first GS keeps its parsed number, or 1 if it is unreadable; at
						// FUNCTIONALGROUP level each later GS takes the next one, so seeds 100 and
						// then 101, 102. At HEADER level later GS segments are dropped unchanged.
						if (AutoGenerateGSControlNumber && segmentLine.StartsWith("GS"))
						{
							if (iGSControlNumber == -1)
							{
								if (!int.TryParse(GetElement(segmentLine, delims.ElementTerminatorCharacter, 6), NumberStyles.Any, null, out iGSControlNumber))
									iGSControlNumber = 1;
								// Group Control Number
								this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 6, iGSControlNumber, "");
							}
							else if (this.FileJoinLevel == FileJoinLevel.FUNCTIONALGROUP)
							{
								// Group Control Number
								this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 6, ++iGSControlNumber, "");
							}
						}
						// GE gets the number of the GS most recently met; at HEADER level this is
						// the value FormatGEorIEA keeps when GE is rebuilt.
						if (AutoGenerateGSControlNumber && segmentLine.StartsWith("GE"))
						{
							// Group Control Number
							this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 2, iGSControlNumber, "");
						}
						// Adding the element separator matches only a segment named exactly ST.
						// Numbering continues across inputs: the first ST keeps, for example,
						// 0001, and later ones become 0002, 0003 and so on, padded to four digits.
						if (AutoGenerateSTControlNumber && segmentLine.StartsWith("ST" + delims.ElementTerminatorCharacter))
						{
							if (iSTControlNumber == -1)
							{
								if (!int.TryParse(GetElement(segmentLine, delims.ElementTerminatorCharacter, 2), NumberStyles.Any, null, out iSTControlNumber))
									iSTControlNumber = 1;
								// Transaction Set Control Number
								this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 2, iSTControlNumber, "d4");
							}
							else
							{
								// Transaction Set Control Number
								this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 2, ++iSTControlNumber, "d4");
							}
						}
						// SE takes the number of the ST just renumbered, so each pair stays
						// matched.
						if (AutoGenerateSTControlNumber && segmentLine.StartsWith("SE" + delims.ElementTerminatorCharacter))
						{
							// Transaction Set Control Number
							this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 2, iSTControlNumber, "d4");
						}

						// The same counter counts ST segments at HEADER level and GS segments at
						// FUNCTIONALGROUP level; it runs over every input and ends up in the
						// closing GE or IEA.
						if (this.FileJoinLevel == FileJoinLevel.HEADER && segmentLine.StartsWith("ST" + delims.ElementTerminatorCharacter))
						{
							nbrOFFiles++;
						}
						else if (this.FileJoinLevel == FileJoinLevel.FUNCTIONALGROUP && segmentLine.StartsWith("GS"))
						{
							nbrOFFiles++;
						}
						// The three branches are tried in order, so a control segment from a
						// middle input matches none of them and is dropped.
						if ((i == 0) && StartWithAtleastOne(segmentLine, startSegs))
						{
							//start writing segment
							newEdi.AppendLine(segmentLine + st.ToString());
						}
						else if (NotAControlSegment(segmentLine, ctrlSegs))
						{
							newEdi.AppendLine(segmentLine + st.ToString());
						}
						else if ((i == ediDataStrings.Count - 1) && StartWithAtleastOne(segmentLine, endSegs))
						{
							//end writing segment  
							if (this.FileJoinLevel == FileJoinLevel.HEADER && segmentLine.StartsWith("GE"))
							{
								// Keeps only the last element, the group number: with three ST
								// segments in all and a GE of GE*1*7, the line becomes GE*3*7.
								segmentLine = "GE" + delims.ElementTerminatorCharacter.ToString() + nbrOFFiles.ToString() + FormatGEorIEA(segmentLine, delims.ElementTerminatorCharacter);
								newEdi.AppendLine(segmentLine + st.ToString());
							}
							else if (this.FileJoinLevel == FileJoinLevel.FUNCTIONALGROUP && segmentLine.StartsWith("IEA"))
							{
								// Same rebuild for IEA: five GS segments in all and
								// IEA*1*000000042 give IEA*5*000000042.
								segmentLine = "IEA" + delims.ElementTerminatorCharacter.ToString() + nbrOFFiles.ToString() + FormatGEorIEA(segmentLine, delims.ElementTerminatorCharacter);
								newEdi.AppendLine(segmentLine + st.ToString());
							}
							else
							{
								newEdi.AppendLine(segmentLine + st.ToString());
							}
						}
					}
				}
				else
				{
					// Same pass as above, but segments are appended with no line break after the
					// terminator.
					char st = delims.SegmentTerminatorCharacter;
					for (int j = 0; j < lines.Length; j++)
					{
						string segmentLine = lines[j].TrimStart(chars);
						if (segmentLine.Equals("")) continue;
						if (segmentLine.StartsWith("ISA") && iIEAControlNumber == -1)
						{
							if (!int.TryParse(GetElement(segmentLine, delims.ElementTerminatorCharacter, 13), NumberStyles.Any, null, out iIEAControlNumber))
								iIEAControlNumber = 1;
							// Interchange Control Number
							this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 13, iIEAControlNumber, "d9");
						}
						if (segmentLine.StartsWith("IEA"))
						{
							// Interchange Control Number
							this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 2, iIEAControlNumber, "d9");
						}
						if (AutoGenerateGSControlNumber && segmentLine.StartsWith("GS"))
						{
							if (iGSControlNumber == -1)
							{
								if (!int.TryParse(GetElement(segmentLine, delims.ElementTerminatorCharacter, 6), NumberStyles.Any, null, out iGSControlNumber))
									iGSControlNumber = 1;
								// Group Control Number
								this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 6, iGSControlNumber, "");
							}
							else if (this.FileJoinLevel == FileJoinLevel.FUNCTIONALGROUP)
							{
								// Group Control Number
								this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 6, ++iGSControlNumber, "");
							}
						}
						if (AutoGenerateGSControlNumber && segmentLine.StartsWith("GE"))
						{
							// Group Control Number
							this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 2, iGSControlNumber, "");
						}
						if (AutoGenerateSTControlNumber && segmentLine.StartsWith("ST" + delims.ElementTerminatorCharacter))
						{
							if (iSTControlNumber == -1)
							{
								if (!int.TryParse(GetElement(segmentLine, delims.ElementTerminatorCharacter, 2), NumberStyles.Any, null, out iSTControlNumber))
									iSTControlNumber = 1;
								// Transaction Set Control Number
								this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 2, iSTControlNumber, "d4");
							}
							else
							{
								// Transaction Set Control Number
								this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 2, ++iSTControlNumber, "d4");
							}
						}
						if (AutoGenerateSTControlNumber && segmentLine.StartsWith("SE" + delims.ElementTerminatorCharacter))
						{
							// Transaction Set Control Number
							this.SetElement(ref segmentLine, delims.ElementTerminatorCharacter, 2, iSTControlNumber, "d4");
						}

						if (this.FileJoinLevel == FileJoinLevel.HEADER && segmentLine.StartsWith("ST" + delims.ElementTerminatorCharacter))
						{
							nbrOFFiles++;
						}
						else if (this.FileJoinLevel == FileJoinLevel.FUNCTIONALGROUP && segmentLine.StartsWith("GS"))
						{
							nbrOFFiles++;
						}
						// A segment of the first input that is both an opening and a control
						// segment is written here, so ISA or GS from any later input falls through
						// and is dropped.
						if ((i == 0) && StartWithAtleastOne(segmentLine, startSegs))
						{
							//start writing segment
							newEdi.Append(segmentLine + st.ToString());
						}
						else if (NotAControlSegment(segmentLine, ctrlSegs))
						{
							newEdi.Append(segmentLine + st.ToString());
						}
						else if ((i == ediDataStrings.Count - 1) && StartWithAtleastOne(segmentLine, endSegs))
						{
							//end writing segment  
							if (this.FileJoinLevel == FileJoinLevel.HEADER && segmentLine.StartsWith("GE"))
							{
								// The GE counter already holds the ST total across all inputs,
								// because this segment comes from the last input.
								segmentLine = "GE" + delims.ElementTerminatorCharacter.ToString() + nbrOFFiles.ToString() + FormatGEorIEA(segmentLine, delims.ElementTerminatorCharacter);
								newEdi.Append(segmentLine + st.ToString());
							}
							else if (this.FileJoinLevel == FileJoinLevel.FUNCTIONALGROUP && segmentLine.StartsWith("IEA"))
							{
								segmentLine = "IEA" + delims.ElementTerminatorCharacter.ToString() + nbrOFFiles.ToString() + FormatGEorIEA(segmentLine, delims.ElementTerminatorCharacter);
								newEdi.Append(segmentLine + st.ToString());
							}
							else
							{
								newEdi.Append(segmentLine + st.ToString());
							}
						}
					}
				}
			}

			// The StringBuilder holds the whole merged result, so memory grows with the combined
			// size of the inputs.
			return newEdi.ToString();
		}

		/// <summary>
		/// Streaming version of JoinStrings: files are read through EDIFileParser and written
		/// straight to newFile, with the same numbering and filtering rules.
		/// </summary>
		private void JoinFiles(List<string> files, string newFile)
		{
			// Both checks throw ArgumentException before any file is opened, so a bad call leaves
			// the output untouched.
			if(files == null || files.Count == 0)
			{
				throw new ArgumentException("files list cannot be null or empty");
			}
			if(String.IsNullOrWhiteSpace(newFile))
			{
				throw new ArgumentException("You must specify a new file");
			}

			// The second argument is false, so an existing output file is overwritten, not
			// appended to. Text is written in Latin-1, as EDIFileParser reads the inputs: no
			// byte-order mark (Mono's Encoding.Default writes one), and each byte read is written back.
			using (StreamWriter sw = new StreamWriter(newFile, false, Constants.FileEncoding, newFileBufferSize))
			{
				List<string> startSegs = null;
				List<string> ctrlSegs = null;
				List<string> endSegs = null;

				if (this.FileJoinLevel == FileJoinLevel.HEADER)
				{
					startSegs = new List<string> { "ISA", "GS", "UNB", "UNG" };
					ctrlSegs = new List<string>  { "ISA", "GS", "GE", "IEA", "UNB", "UNG", "UNE", "UNZ" };
					endSegs = new List<string> { "IEA", "GE", "UNZ", "UNE" };
				}
				else
				{
					startSegs = new List<string> { "ISA", "UNB" };
					ctrlSegs = new List<string> { "ISA", "IEA", "UNB",  "UNZ" };
					endSegs = new List<string> { "IEA", "UNZ" };
				}

				// One parser per file, in list order; that order decides which file supplies the
				// opening and closing envelope segments.
				EDIFileParser[] edifiles = new EDIFileParser[files.Count];
				for (int i = 0; i < edifiles.Length; i++)
					edifiles[i] = new EDIFileParser(files[i], trimString, readBlockSize);

				// Delimiter detection and loading start for all files at once; each parser's
				// delimiters are set before StartLoadingFile, which needs the segment terminator.
				Parallel.ForEach(edifiles, (parser) =>
				{
					Delimiters delims = this.Delimiters;
					if (AutoDetectDelimiters)
					{
						delims = parser.GetDelimiters(this.trimString);
					}
					// The reading loop below takes the delimiters from the parser.
					parser.delimiters = delims;
					parser.StartLoadingFile(delims.SegmentTerminatorCharacter);
				});

				// The counters are shared across files exactly as in JoinStrings.
				int nbrOFFiles = 0;
				int iSTControlNumber = -1;
				int iGSControlNumber = -1;
				int iIEAControlNumber = -1;

				for (int i = 0; i < edifiles.Length; i++)
				{
					EDIFileParser edifile = edifiles[i];
					// Worked out the same way as in the parallel step, so it matches
					// edifile.delimiters; here it serves only the GE and IEA rebuild.
					Delimiters delims = this.Delimiters;
					if (AutoDetectDelimiters)
					{
						delims = edifile.GetDelimiters(this.trimString);
					}
					// Waits up to EDIFileParser.WAIT_TIME for the parser to load its first chunk
					// before reading from it.
					SpinWait.SpinUntil(() => edifile.FirstChunkLoaded, EDIFileParser.WAIT_TIME);
					if (EachSegmentInNewLine)
					{
						char st = edifile.delimiters.SegmentTerminatorCharacter;
						// Segments are read one at a time until the parser reports the file is
						// finished, so only the parser's loaded blocks are kept in memory.
						while (!edifile.Finished())
						{
							string segmentLine = edifile.NextLineInternal();
							if (segmentLine.Equals("")) continue;
							if (segmentLine.StartsWith("ISA") && iIEAControlNumber == -1)
							{
								if (!int.TryParse(this.GetElement(segmentLine, edifile.delimiters.ElementTerminatorCharacter, 13), NumberStyles.Any, null, out iIEAControlNumber))
									iIEAControlNumber = 1;
								// Interchange Control Number
								this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 13, iIEAControlNumber, "d9");
							}
							if (segmentLine.StartsWith("IEA"))
							{
								// Interchange Control Number
								this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 2, iIEAControlNumber, "d9");
							}
							if (this.AutoGenerateGSControlNumber && segmentLine.StartsWith("GS"))
							{
								if (iGSControlNumber == -1)
								{
									if (!int.TryParse(this.GetElement(segmentLine, edifile.delimiters.ElementTerminatorCharacter, 6), NumberStyles.Any, null, out iGSControlNumber))
										iGSControlNumber = 1;
									// Group Control Number
									this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 6, iGSControlNumber, "");
								}
								else if (this.FileJoinLevel == FileJoinLevel.FUNCTIONALGROUP)
								{
									// Group Control Number
									this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 6, ++iGSControlNumber, "");
								}
							}
							if (AutoGenerateGSControlNumber && segmentLine.StartsWith("GE"))
							{
								// Group Control Number
								this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 2, iGSControlNumber, "");
							}
							if (AutoGenerateSTControlNumber && segmentLine.StartsWith("ST" + edifile.delimiters.ElementTerminatorCharacter))
							{
								if (iSTControlNumber == -1)
								{
									if (!int.TryParse(this.GetElement(segmentLine, edifile.delimiters.ElementTerminatorCharacter, 2), NumberStyles.Any, null, out iSTControlNumber))
										iSTControlNumber = 1;
									// Transaction Set Control Number
									this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 2, iSTControlNumber, "d4");
								}
								else
								{
									// Transaction Set Control Number
									this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 2, ++iSTControlNumber, "d4");
								}
							}
							if (AutoGenerateSTControlNumber && segmentLine.StartsWith("SE" + edifile.delimiters.ElementTerminatorCharacter))
							{
								// Transaction Set Control Number
								this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 2, iSTControlNumber, "d4");
							}

							if (this.FileJoinLevel == FileJoinLevel.HEADER && segmentLine.StartsWith("ST" + edifile.delimiters.ElementTerminatorCharacter))
							{
								nbrOFFiles++;
							}
							else if (this.FileJoinLevel == FileJoinLevel.FUNCTIONALGROUP && segmentLine.StartsWith("GS"))
							{
								nbrOFFiles++;
							}

							if ((i == 0) && StartWithAtleastOne(segmentLine, startSegs))
							{
								//start writing segment
								sw.WriteLine(segmentLine + st.ToString());
							}
							else if (NotAControlSegment(segmentLine, ctrlSegs))
							{
								sw.WriteLine(segmentLine + st.ToString());
							}
							else if ((i == files.Count - 1) && StartWithAtleastOne(segmentLine, endSegs))
							{
								//end writing segment  
								if (this.FileJoinLevel == FileJoinLevel.HEADER && segmentLine.StartsWith("GE"))
								{
									segmentLine = "GE" + delims.ElementTerminatorCharacter.ToString() + nbrOFFiles.ToString() + FormatGEorIEA(segmentLine, delims.ElementTerminatorCharacter);
									sw.WriteLine(segmentLine + st.ToString());
								}
								else if (this.FileJoinLevel == FileJoinLevel.FUNCTIONALGROUP && segmentLine.StartsWith("IEA"))
								{
									segmentLine = "IEA" + delims.ElementTerminatorCharacter.ToString() + nbrOFFiles.ToString() + FormatGEorIEA(segmentLine, delims.ElementTerminatorCharacter);
									sw.WriteLine(segmentLine + st.ToString());
								}
								else
								{
									sw.WriteLine(segmentLine + st.ToString());
								}
							}
						}
					}
					else
					{
						// Unbroken output: segments are written back to back, each followed only
						// by its terminator.
						char st = edifile.delimiters.SegmentTerminatorCharacter;
						while (!edifile.Finished())
						{
							string segmentLine = edifile.NextLineInternal();
							if (segmentLine.Equals("")) continue;
							if (segmentLine.StartsWith("ISA") && iIEAControlNumber == -1)
							{
								if (!int.TryParse(this.GetElement(segmentLine, edifile.delimiters.ElementTerminatorCharacter, 13), NumberStyles.Any, null, out iIEAControlNumber))
									iIEAControlNumber = 1;
								// Interchange Control Number
								this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 13, iIEAControlNumber, "d9");
							}
							if (segmentLine.StartsWith("IEA"))
							{
								// Interchange Control Number
								this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 2, iIEAControlNumber, "d9");
							}
							if (this.AutoGenerateGSControlNumber && segmentLine.StartsWith("GS"))
							{
								if (iGSControlNumber == -1)
								{
									if (!int.TryParse(this.GetElement(segmentLine, edifile.delimiters.ElementTerminatorCharacter, 6), NumberStyles.Any, null, out iGSControlNumber))
										iGSControlNumber = 1;
									// Group Control Number
									this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 6, iGSControlNumber, "");
								}
								else if (this.FileJoinLevel == FileJoinLevel.FUNCTIONALGROUP)
								{
									// Group Control Number
									this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 6, ++iGSControlNumber, "");
								}
							}
							if (AutoGenerateGSControlNumber && segmentLine.StartsWith("GE"))
							{
								// Group Control Number
								this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 2, iGSControlNumber, "");
							}
							if (AutoGenerateSTControlNumber && segmentLine.StartsWith("ST" + edifile.delimiters.ElementTerminatorCharacter))
							{
								if (iSTControlNumber == -1)
								{
									if (!int.TryParse(this.GetElement(segmentLine, edifile.delimiters.ElementTerminatorCharacter, 2), NumberStyles.Any, null, out iSTControlNumber))
										iSTControlNumber = 1;
									// Transaction Set Control Number
									this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 2, iSTControlNumber, "d4");
								}
								else
								{
									// Transaction Set Control Number
									this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 2, ++iSTControlNumber, "d4");
								}
							}
							if (AutoGenerateSTControlNumber && segmentLine.StartsWith("SE" + edifile.delimiters.ElementTerminatorCharacter))
							{
								// Transaction Set Control Number
								this.SetElement(ref segmentLine, edifile.delimiters.ElementTerminatorCharacter, 2, iSTControlNumber, "d4");
							}

							if (this.FileJoinLevel == FileJoinLevel.HEADER && segmentLine.StartsWith("ST" + edifile.delimiters.ElementTerminatorCharacter))
							{
								nbrOFFiles++;
							}
							else if (this.FileJoinLevel == FileJoinLevel.FUNCTIONALGROUP && segmentLine.StartsWith("GS"))
							{
								nbrOFFiles++;
							}

							// The first file supplies the envelope opening, written without a line
							// break in this mode.
							if ((i == 0) && StartWithAtleastOne(segmentLine, startSegs))
							{
								//start writing segment
								sw.Write(segmentLine + st.ToString());
							}
							else if (NotAControlSegment(segmentLine, ctrlSegs))
							{
								sw.Write(segmentLine + st.ToString());
							}
							else if ((i == files.Count - 1) && StartWithAtleastOne(segmentLine, endSegs))
							{
								//end writing segment  
								if (this.FileJoinLevel == FileJoinLevel.HEADER && segmentLine.StartsWith("GE"))
								{
									segmentLine = "GE" + delims.ElementTerminatorCharacter.ToString() + nbrOFFiles.ToString() + FormatGEorIEA(segmentLine, delims.ElementTerminatorCharacter);
									sw.Write(segmentLine + st.ToString());
								}
								else if (this.FileJoinLevel == FileJoinLevel.FUNCTIONALGROUP && segmentLine.StartsWith("IEA"))
								{
									segmentLine = "IEA" + delims.ElementTerminatorCharacter.ToString() + nbrOFFiles.ToString() + FormatGEorIEA(segmentLine, delims.ElementTerminatorCharacter);
									sw.Write(segmentLine + st.ToString());
								}
								else
								{
									sw.Write(segmentLine + st.ToString());
								}
							}
						}
					}

				}
			}
		}

		/// <summary>
		/// Element 0 is the segment name: GetElement("ST*850*0001", '*', 2) gives "0001". When the
		/// segment has too few elements it returns "", which makes the callers' TryParse fail and
		/// fall back to 1.
		/// </summary>
		private string GetElement(string segmentLine, char elementSeparator, int elemNum)
		{
			string[] strArray = segmentLine.Split(elementSeparator);
			if (strArray.Length > elemNum)
			{
				return strArray[elemNum];
			}
			else
				return "";
		}

		/// <summary>
		/// Replaces one element with controlNumber in the given format: 7 with "d4" gives 0007, and
		/// with "" gives 7. If the element is missing, the segment is joined back unchanged.
		/// </summary>
		private void SetElement(ref string segmentLine, char elementSeparator, int elemNum, int controlNumber, string format)
		{
			string[] strArray = segmentLine.Split(elementSeparator);
			if (strArray.Length > elemNum)
			{
				strArray[elemNum] = controlNumber.ToString(format);
			}
			segmentLine = String.Join(elementSeparator.ToString(), strArray);
		}

		/// <summary>
		/// Returns the text from the last element separator on, separator included: GE*1*7 gives
		/// *7. With no separator the whole segment is returned.
		/// </summary>
		private string FormatGEorIEA(string segmentLine, char elementSeparator)
		{
			int nbrOccurrences = segmentLine.LastIndexOf(elementSeparator);
			if (nbrOccurrences != -1)
			{
				segmentLine = segmentLine.Substring(nbrOccurrences);
			}
			return segmentLine;
		}

		/// <summary>
		/// True when the line starts with any listed name; the whole text is compared by prefix,
		/// not only the segment id.
		/// </summary>
		private bool StartWithAtleastOne(string line, List<string> segNames)
		{
			for (int i = 0; i < segNames.Count; i++)
			{
				if (line.StartsWith(segNames[i]))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The negation of StartWithAtleastOne over the given list.
		/// </summary>
		private bool NotAControlSegment(string line, List<string> segNames)
		{
			for (int i = 0; i < segNames.Count; i++)
			{
				if (line.StartsWith(segNames[i]))
				{
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Copies the delegate to a local first, so a handler removed on another thread after the
		/// null check cannot make the call fail.
		/// </summary>
		private void RaiseFileOperationCompletedEvent(FileOperationCompletedEventArgs args)
		{ 
			EventHandler<FileOperationCompletedEventArgs> handler = this.OnFileOperationCompleted;
			if (handler != null) 
			{ 
				handler(this, args);
			}
		}
    }
}
