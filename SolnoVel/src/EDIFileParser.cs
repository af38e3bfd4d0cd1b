/*
 * Streams an EDI file into segments on a background thread and hands them out one at a time.
 * BeginFileLoad checks the package license and settles the delimiters. StartLoadingFile then reads
 * the file in fixed-size blocks, splits each block on the segment terminator and pushes the
 * segments into a blocking buffer. NextLine waits for the first loaded segment, then takes
 * segments with a timeout. Finished turns true once the loader has completed the buffer and it has
 * been drained. The static LongDataSegments list is shared by every instance and names prefixes
 * whose lone unterminated piece is held back rather than emitted.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace SolnoVel
{
	public class EDIFileParser
	{
		/// <summary>
		/// Timeout in milliseconds, shared by all instances. It applies both to waiting for the
		/// first chunk and to each take from the buffer.
		/// </summary>
		internal static int WAIT_TIME = 20000;
		/// <summary>
		/// The loader thread is the only producer and NextLine is the consumer. CompleteAdding
		/// marks the end of the file.
		/// </summary>
		private readonly BlockingCollection<string>
			fileStringsBuffer = new BlockingCollection<string>();

		private readonly string path = null;
		internal Delimiters delimiters;
		/// <summary>
		/// Volatile because the loader thread writes it while caller threads read it.
		/// </summary>
		private volatile bool firstChunkLoaded;
		private volatile int numSegments;
		/// <summary>
		/// Built in StartLoadingFile from trimString with the terminator removed, and stripped from
		/// the front of every segment.
		/// </summary>
		private char[] trimChars;
		private string trimString = "\r\n";

		/// <summary>
		/// Each constructor appends "BIN" again under the lock, so duplicates pile up. They do not
		/// change the StartsWith test in IsALongDataSegment.
		/// </summary>
		public static List<string> LongDataSegments = new List<string>();

		/// <summary>
		/// Bytes per read. The last block shrinks to whatever is left of the file.
		/// </summary>
		private readonly long blockSize = 4096;

		internal EDIFileParser(string path, string trimString, long blockSize)
		{
			this.path = path;
			this.trimString = trimString;
			this.blockSize = blockSize;
			AutoDetectDelimiters = true;
			lock (EDIFileParser.LongDataSegments) EDIFileParser.LongDataSegments.Add("BIN");
		}

		public EDIFileParser(string path)
		{
			this.path = path;
			AutoDetectDelimiters = true;
			lock (EDIFileParser.LongDataSegments) EDIFileParser.LongDataSegments.Add("BIN");
		}

		public string TrimString
		{
			get { return trimString; }
			set { trimString = value; }
		}

		public Delimiters Delimiters
		{
			get { return delimiters; }
			set { delimiters = value; }
		}

		public bool AutoDetectDelimiters { get; set; }

		/// <summary>
		/// Reads only the first 256 bytes as Latin-1, as the blocks are read, so the delimiters must
		/// be detectable from that header. The result is cached after the first call.
		/// </summary>
		internal Delimiters GetDelimiters(string trimString)
		{
			// Delimiters already set, whether parsed or assigned through the property, are
			// returned without opening the file.
			if (delimiters == null)
			{
				using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
				{
					var bytes = new byte[Constants.FileStartingBytes];
					fs.Read(bytes, 0, bytes.Length);
					var header = Constants.FileEncoding.GetString(bytes);

					delimiters = Delimiters.Parse(header, trimString);
				}
			}
			return delimiters;
		}

		public int NumberOfSegments
		{
			get { return numSegments; }
		}

		internal bool FirstChunkLoaded
		{
			// The flag alone is not enough: a first block that yields no complete segment leaves
			// the buffer empty, and this stays false.
			get { return firstChunkLoaded && fileStringsBuffer.Count > 0; }
		}

		internal string NextLineInternal()
		{
			string result = null;
			bool success = fileStringsBuffer.TryTake(out result, WAIT_TIME);
			if (success == false)
			{
				throw new EDIFileParserException("No more lines available");
			}
			return result;
		}
		public string NextLine()
		{
			if (FirstChunkLoaded == false)
			{
				// SpinUntil gives up after WAIT_TIME even if nothing arrived. TryTake below then
				// waits up to another WAIT_TIME.
				SpinWait.SpinUntil(() => FirstChunkLoaded, WAIT_TIME);
			}

			string result = null;
			// TryTake returns false both on timeout and when the buffer is completed and empty.
			// Both cases surface as the same exception.
			bool success = fileStringsBuffer.TryTake(out result, WAIT_TIME);
			if (success == false)
			{
				throw new EDIFileParserException("No more lines available");
			}
			return result;
		}

		public bool Finished()
		{
			// IsCompleted is true only after CompleteAdding has been called and every segment has
			// been taken.
			return fileStringsBuffer.IsCompleted;
		}

		public void BeginFileLoad()
		{
			// With no valid license no loader thread starts, so a later NextLine times out and
			// throws.
			if (PackageLicense.IsValidLicense(this) == false)
			{
				return;
			}

			// With auto-detection on, GetDelimiters still returns delimiters already assigned, so
			// an explicitly set value is kept either way.
			if (AutoDetectDelimiters || delimiters == null)
			{
				delimiters = GetDelimiters(TrimString);
			}

			StartLoadingFile(delimiters.SegmentTerminatorCharacter);
		}

		/// <summary>
		/// Holds the file size and the last byte count the loader passed to Update. That count is
		/// the number of bytes still unread at the start of each block.
		/// </summary>
		internal class FileProgress
		{
			private readonly long initialSize;
			private long currentSize;

			internal FileProgress(long initialSize)
			{
				this.initialSize = initialSize;
				currentSize = initialSize;
			}

			internal void Update(long currentPosition)
			{
				currentSize = currentPosition;
			}
		}

		/// <summary>
		/// The stream is opened on the calling thread, so open errors reach the caller. The loader
		/// thread then owns the stream and disposes it. The method returns as soon as the thread
		/// starts.
		/// </summary>
		internal FileProgress StartLoadingFile(char delimiter)
		{

			var fs = new FileStream(path, FileMode.Open, FileAccess.Read);
			var fileLength = fs.Length;
			var fileProgress = new FileProgress(fileLength);

			// Removing the terminator from the trim set keeps trimming from eating terminators.
			// Example: terminator '~' with trim "~\r\n" leaves "\r\n". This also changes
			// TrimString for later calls.
			trimString = trimString.Replace(delimiter.ToString(), "");
			trimChars = trimString.ToCharArray();
			var thread = new Thread(() =>
			{
				var delimiters = new[] { delimiter };
				using (fs)
				{
					var bytes = new byte[blockSize];
					// fileLength counts down the unread bytes. It is reduced by each block's
					// length in the finally clause.
					fileLength = fs.Length;
					var previousRemainder = "";

					var sb = new StringBuilder((int)blockSize);

					while (fileLength > 0)
					{
						try
						{
							// The array is reallocated to exactly the remaining size. The later
							// bytes.Length == fileLength tests use this to recognise the final
							// block.
							if (fileLength < bytes.Length)
							{
								bytes = new byte[fileLength];

								fs.Read(bytes, 0, (int)fileLength);
							}
							else
							{
								fs.Read(bytes, 0, bytes.Length);
							}

							// Each block is decoded as Latin-1, one character per byte, so bytes
							// above 127 are kept and no character straddles two blocks. The tail of
							// the previous block that had no terminator is put in front, so segments
							// that straddle blocks are joined back together.
							var str = Constants.FileEncoding.GetString(bytes);
							if (previousRemainder != "")
							{
								str = previousRemainder + str;
							}

							sb.Length = 0;
							sb.Append(str);
							str = sb.ToString();
							// RemoveEmptyEntries drops the empty pieces left between adjacent
							// terminators or after a trailing one.
							var splitted = str.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
							if (str.Length == 0)
							{
								// continue still runs the finally clause, so the countdown
								// advances.
								continue;
							}
							// A block ending in the terminator has only complete pieces, so all of
							// them are emitted and nothing is carried over.
							if (str[str.Length - 1] == delimiter)
							{
								for (var i = 0; i < splitted.Length; i++)
								{
									var piece = splitted[i];
									AddLine(piece);
								}
								previousRemainder = "";
							}
							else if (splitted.Length == 1	&& IsALongDataSegment(splitted[0].TrimStart(trimChars)))
							{
								previousRemainder = splitted[0];
							}
							else if (splitted.Length == 1)
							{
								// A lone piece is emitted on the final block and otherwise carried
								// forward. Example: a block holding only "ISA*00" with more bytes
								// left waits for its continuation.
								if (bytes.Length == fileLength)
								{
									AddLine(splitted[0]);
								}
								else
								{
									previousRemainder = splitted[0];
								}
							}
							else
							{
								// Every piece but the last is complete. Example: "A~B~C" with more
								// bytes left emits A and B and carries C.
								for (var i = 0; i < splitted.Length - 1; i++)
								{
									var piece = splitted[i];
									AddLine(piece);
								}
								if (bytes.Length == fileLength)
								{
									AddLine(splitted[splitted.Length - 1]);
								}
								else
								{
									if (splitted.Length > 1)
									{
										previousRemainder = splitted[splitted.Length - 1];
									}
								}
							}
							fileProgress.Update(fileLength);
							str = null;
							splitted = null;
						}
						finally
						{
							// In finally, so the countdown also advances when continue skips the
							// rest of the iteration.
							fileLength -= bytes.Length;
						}
						// Set after every block, including one that produced no segment.
						// FirstChunkLoaded also requires a buffered segment.
						firstChunkLoaded = true;
					}
					// After this, takes on an empty buffer fail at once instead of waiting
					// WAIT_TIME.
					fileStringsBuffer.CompleteAdding();
				}
			});
			thread.Start();
			return fileProgress;
		}

		/// <summary>
		/// True when the string starts with any listed prefix. The test is ordinal-culture
		/// StartsWith, checked under the shared lock.
		/// </summary>
		private static bool IsALongDataSegment(string str)
		{
			lock (EDIFileParser.LongDataSegments)
			{
				for (var i = 0; i < EDIFileParser.LongDataSegments.Count; i++)
				{
					if (str.StartsWith(EDIFileParser.LongDataSegments[i]))
					{
						return true;
					}
				}
			}

			return false;
		}

		private void AddLine(string line)
		{
			line = line.TrimStart(trimChars);
			// Line breaks after the last terminator leave an empty piece, which is no segment.
			if (line.Length == 0)
			{
				return;
			}
			fileStringsBuffer.Add(line);

			// Only the loader thread increments this. The field is volatile so NumberOfSegments
			// sees progress.
			numSegments++;
		}

	}
}
