/*
 * Turns a tree of Loop objects, each holding DataSegment and DataElement values, into delimited
 * EDI text. The text goes to a new file at EDIFilePath or to a caller-supplied FileStream, and a
 * copy is kept in EDIFileString. XML output is handed to EDIXmlConverter. Each generation walks
 * the top-level loops depth first: a loop's own segments come before its child loops. Every
 * segment has trailing empty elements removed, feeds the shared counters, may have a control count
 * rewritten, then has its elements padded and joined with the delimiters. The counters and the
 * builder sb are instance fields shared by all writer methods, so generations on one document run
 * one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace SolnoVel
{
    public sealed class EDIDocument
	{
		/// <summary>
		/// Raised by GenerateEDIFile(bool) and GenerateEDIData after EDIFileString is set, with
		/// this document as the argument. It is not raised when the license check returns early or
		/// when an exception is thrown.
		/// </summary>
		public event GeneralEvent EDIDocumentFinished;
		private const string XMLHEADER = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
		/// <summary>
		/// Supplies the element, composite and segment terminator characters; the writers cast each
		/// one to char before appending it to sb.
		/// </summary>
		private Delimiters delimiters = new Delimiters();
		private List<Loop> loops = new List<Loop>();
		/// <summary>
		/// Holds the text produced by the most recent generation.
		/// </summary>
		private string ediFileString = "";
		private string ediXMLString = "";
		private StringBuilder sbXML = new StringBuilder();
		private string ediFilePath = "";
		/// <summary>
		/// Read only by PadDataValue, which trims padded values that end in a space.
		/// </summary>
		private bool autoTrim = true;
		/// <summary>
		/// When false, element values are written as they stand, except composite components in the
		/// testing layout, which are always padded.
		/// </summary>
		private bool padDataValues = true;
		/// <summary>
		/// Both truncate flags are read only by RemoveEmptyTrailingElements.
		/// </summary>
		private bool truncateEmptyElements = true;
		private bool truncateEmptyCompositeElements = true;
		private bool autoPlaceCorrectNumOfSegments = true;
		private bool autoPlaceCorrectNumOfST = true;
		private bool autoPlaceCorrectNumOfGS = true;
		/// <summary>
		/// Counts segments not in controlSegments since the last SE or UNT. The counter is not
		/// reset when a generation starts, only when that closing segment receives its count.
		/// </summary>
		private int numSegments;
		/// <summary>
		/// Counts ST segments since the last GE; reset when GE receives the count.
		/// </summary>
		private int numberOfST;
		/// <summary>
		/// Counts GS segments since the last IEA; reset when IEA receives the count.
		/// </summary>
		private int numberOfGS;
		/// <summary>
		/// Replaced with a new builder at the start of each generation, and collects the same text
		/// that goes to the stream.
		/// </summary>
		private StringBuilder sb;
		/// <summary>
		/// Written after each segment terminator in the production layouts; the testing layout uses
		/// Environment.NewLine instead.
		/// </summary>
		private string segmentSeparatorString = "\n";
		/// <summary>
		/// Only the initial capacity of sb; the builder grows past it as needed.
		/// </summary>
		private int fileBufferSize = 2000;
		private const string EndingLoop = "</Loop>";
		private const string StartingElement = "  <Element>";
		private const string EndingSegment = "  </Segment>";
		private const string EndingElement = "  </Element>";
		private const string EndingElementNoSpace = "</Element>";
		private const string StartingLoop = "<Loop Name='";
		private const string StartingSegment = " <Segment Name='";
		private const string StartingCompositeElement = "    <CompositeElement>";
		private const string EndingCompositeElement = "</CompositeElement>";
		private const string ElementCompositeTrue = "  <Element Composite='True'>";
		public string SegmentSeparatorString
		{
			get
			{
				return this.segmentSeparatorString;
			}
			set
			{
				this.segmentSeparatorString = value;
			}
		}
		public int FileBufferSize
		{
			get
			{
				return this.fileBufferSize;
			}
			set
			{
				this.fileBufferSize = value;
			}
		}
		public Delimiters Delimiters
		{
			get
			{
				return this.delimiters;
			}
			set
			{
				this.delimiters = value;
			}
		}
		public bool AutoPlaceCorrectNumOfSegments
		{
			get
			{
				return this.autoPlaceCorrectNumOfSegments;
			}
			set
			{
				this.autoPlaceCorrectNumOfSegments = value;
			}
		}
		public bool AutoPlaceCorrectNumOfST
		{
			get
			{
				return this.autoPlaceCorrectNumOfST;
			}
			set
			{
				this.autoPlaceCorrectNumOfST = value;
			}
		}
		/// <summary>
		/// Reads and writes autoPlaceCorrectNumOfGS, which controls whether the GS count is placed
		/// in IEA.
		/// </summary>
		public bool AutoPlaceCorrectNumOfGT
		{
			get
			{
				return this.autoPlaceCorrectNumOfGS;
			}
			set
			{
				this.autoPlaceCorrectNumOfGS = value;
			}
		}
		public bool TruncateEmptyElements
		{
			get
			{
				return this.truncateEmptyElements;
			}
			set
			{
				this.truncateEmptyElements = value;
			}
		}
		public bool TruncateEmptyCompositeElements
		{
			get
			{
				return this.truncateEmptyCompositeElements;
			}
			set
			{
				this.truncateEmptyCompositeElements = value;
			}
		}
		public bool PadDataValues
		{
			get
			{
				return this.padDataValues;
			}
			set
			{
				this.padDataValues = value;
			}
		}
		public bool AutoTrimElements
		{
			get
			{
				return this.autoTrim;
			}
			set
			{
				this.autoTrim = value;
			}
		}
		public string EDIFilePath
		{
			get
			{
				return this.ediFilePath;
			}
			set
			{
				this.ediFilePath = value;
			}
		}
		public string EDIFileString
		{
			get
			{
				return this.ediFileString;
			}
			internal set
			{
				this.ediFileString = value;
			}
		}
		public string EDIXMLFileString
		{
			get
			{
				return this.ediXMLString;
			}
			internal set
			{
				this.ediXMLString = value;
			}
		}
		/// <summary>
		/// Top-level loops, written in list order.
		/// </summary>
		public List<Loop> Loops
		{
			get
			{
				return this.loops;
			}
			set
			{
				this.loops = value;
			}
		}
		/// <summary>
		/// When set, generation writes into this stream instead of opening EDIFilePath. The
		/// StreamWriter built over it is disposed in a finally block, which also closes the stream,
		/// so one stream serves one generation.
		/// </summary>
		public FileStream FileStream
		{
			get;
			set;
		}
		public EDIDocument()
		{
		}
		/// <summary>
		/// Sets the path that GenerateEDIFile writes when no FileStream is set.
		/// </summary>
		public EDIDocument(string outputFileName)
		{
			this.ediFilePath = outputFileName;
		}
		public EDIDocument(FileStream fileStream)
		{
			this.FileStream = fileStream;
		}
		/// <summary>
		/// Any exception from StringBuilder.Append is swallowed, so sb, and with it EDIFileString,
		/// can hold less than the stream received without any error being raised.
		/// </summary>
		private void Append(string text, StringBuilder sb)
		{
			try
			{
				sb.Append(text);
			}
			catch
			{
			}
		}
		/// <summary>
		/// The converter reads this document, and its XML text is copied into EDIXMLFileString.
		/// </summary>
		public XmlDocument ToXml()
		{
			EDIXmlConverter eDIXmlConverter = new EDIXmlConverter(this);
			XmlDocument result = eDIXmlConverter.ToXml();
			this.ediXMLString = eDIXmlConverter.EDIXMLFileString;
			return result;
		}
		public XmlDocument ToXml(XmlConfigOptions options)
		{
			EDIXmlConverter eDIXmlConverter = new EDIXmlConverter(this);
			eDIXmlConverter.XmlConfigOptions = options;
			XmlDocument result = eDIXmlConverter.ToXml();
			this.ediXMLString = eDIXmlConverter.EDIXMLFileString;
			return result;
		}
		/// <summary>
		/// Empties the builder once its text has been copied into EDIFileString.
		/// </summary>
		private static void ClearStringBuilder(StringBuilder sb)
		{
			if (sb.Length > 0)
			{
				sb.Remove(0, sb.Length);
			}
		}
		public void ToXml(string filename)
		{
			EDIXmlConverter eDIXmlConverter = new EDIXmlConverter(this);
			eDIXmlConverter.ToXml(filename);
			this.ediXMLString = eDIXmlConverter.EDIXMLFileString;
		}
		/// <summary>
		/// Unlike the other overloads, this one does not copy the converter's XML text, so
		/// EDIXMLFileString keeps its earlier value.
		/// </summary>
		public void ToXml(string file, XmlConfigOptions options)
		{
			EDIXmlConverter eDIXmlConverter = new EDIXmlConverter(this);
			eDIXmlConverter.XmlConfigOptions = options;
			eDIXmlConverter.ToXml(file);
		}
		/// <summary>
		/// Writes a readable layout. It prints the loop description, then the loop's segments, then
		/// each child loop recursively, then "END description" and a blank line. Recursion depth
		/// equals the loop nesting depth.
		/// </summary>
		private void WriteTestingLoop(Loop loop, StreamWriter stream)
		{
			stream.Write(loop.Description);
			stream.Write(stream.NewLine);
			this.Append(loop.Description, this.sb);
			this.Append(Environment.NewLine, this.sb);
			this.WriteTestingSegment(loop.Segments, stream);
			int count = loop.Loops.Count;
			for (int i = 0; i < count; i++)
			{
				Loop childLoop = loop.Loops[i];
				this.WriteTestingLoop(childLoop, stream);
			}
			stream.Write("END " + loop.Description);
			stream.Write(stream.NewLine);
			stream.Write(stream.NewLine);
			this.Append("END " + loop.Description, this.sb);
			this.Append(Environment.NewLine, this.sb);
			this.Append(Environment.NewLine, this.sb);
		}
		/// <summary>
		/// Applies the same counting and control-field rules as WriteSegment, with three
		/// differences. Each segment name is indented four spaces, Environment.NewLine follows
		/// every terminator, and composite components are padded with a space whatever
		/// padDataValues says.
		/// </summary>
		private void WriteTestingSegment(List<DataSegment> segments, StreamWriter stream)
		{
			int count = segments.Count;
			for (int i = 0; i < count; i++)
			{
				DataSegment dataSegment = segments[i];
				// Trailing empty elements go first, so a segment left with no elements is skipped
				// entirely and is not counted.
				this.RemoveEmptyTrailingElements(dataSegment);
				if (dataSegment.Elements.Count != 0)
				{
					// ST and SE are not control segments, so both are included in the SE count.
					if (!controlSegments.Contains(dataSegment.Name))
					{
						this.numSegments++;
					}
					if (dataSegment.Name == "ST")
					{
						this.numberOfST++;
					}
					else
					{
						if (dataSegment.Name == "GS")
						{
							this.numberOfGS++;
						}
					}
					// Worked example: ST, BEG, REF and SE each add one to numSegments, so SE's
					// first element becomes "4" and the counter returns to 0 for the next
					// transaction. With the flag off, the counter keeps growing across
					// transactions.
					if (dataSegment.Name == "SE" || dataSegment.Name == "UNT")
					{
						if (dataSegment.Elements.Count > 0 && this.autoPlaceCorrectNumOfSegments)
						{
							// The count is placed before the padding loop below, so it is padded
							// like any other value.
							dataSegment.Elements[0].DataValue = this.numSegments.ToString();
							this.numSegments = 0;
						}
					}
					else
					{
						if (dataSegment.Name == "GE")
						{
							if (dataSegment.Elements.Count > 0 && this.autoPlaceCorrectNumOfST)
							{
								dataSegment.Elements[0].DataValue = this.numberOfST.ToString();
								this.numberOfST = 0;
							}
						}
						else
						{
							if (dataSegment.Name == "ISA")
							{
								if (dataSegment.Elements.Count > 15)
								{
									// Overwrites the sixteenth ISA element, which in X12 carries
									// the component element separator, with the composite
									// terminator actually used for output.
									dataSegment.Elements[15].DataValue = this.delimiters.CompositeTerminatorCharacter.ToString();
								}
							}
							else
							{
								if (dataSegment.Name == "IEA" && dataSegment.Elements.Count > 0 && this.autoPlaceCorrectNumOfGS)
								{
									// IEA's first element receives the number of GS segments
									// written since the previous IEA.
									dataSegment.Elements[0].DataValue = this.numberOfGS.ToString();
									this.numberOfGS = 0;
								}
							}
						}
					}
					stream.Write("    " + dataSegment.Name);
					this.Append("    " + dataSegment.Name, this.sb);
					int elementCount = dataSegment.Elements.Count;
					for (int j = 0; j < elementCount; j++)
					{
						DataElement dataElement = dataSegment.Elements[j];
						if (this.padDataValues)
						{
							// Padding happens before writing and replaces the stored DataValue, so
							// the element tree keeps the padded form.
							dataElement.DataValue = this.PadDataValue(dataElement.MinimumLength, dataElement.MaximumLength, dataElement.DataValue, dataElement.PaddingCharacter);
						}
						// One element terminator precedes the whole composite, and components are
						// joined only between one another. Components A, B and C with '*' and ':'
						// as delimiters give "*A:B:C".
						if (dataElement.Composite)
						{
							stream.Write(this.delimiters.ElementTerminatorCharacter);
							this.Append(((char)this.delimiters.ElementTerminatorCharacter).ToString(), this.sb);
							int componentCount = dataElement.Elements.Count;
							for (int k = 0; k < componentCount; k++)
							{
								DataElement component = dataElement.Elements[k];
								component.DataValue = this.PadDataValue(component.MinimumLength, component.MaximumLength, component.DataValue, ' ');
								stream.Write(component.DataValue);
								this.Append(component.DataValue, this.sb);
								if (k + 1 < componentCount)
								{
									stream.Write(this.delimiters.CompositeTerminatorCharacter);
									this.Append(((char)this.delimiters.CompositeTerminatorCharacter).ToString(), this.sb);
								}
							}
						}
						else
						{
							stream.Write(this.delimiters.ElementTerminatorCharacter);
							stream.Write(dataElement.DataValue);
							this.Append(((char)this.delimiters.ElementTerminatorCharacter).ToString(), this.sb);
							this.Append(dataElement.DataValue, this.sb);
						}
					}
					// Every written segment ends with the segment terminator followed by a line
					// break.
					stream.Write(this.delimiters.SegmentTerminatorCharacter);
					stream.Write(Environment.NewLine);
					this.Append(((char)this.delimiters.SegmentTerminatorCharacter).ToString(), this.sb);
					this.Append(Environment.NewLine, this.sb);
				}
			}
		}
		/// <summary>
		/// Writes the loop's own segments before recursing into its children, so a parent's
		/// segments always precede all of its descendants' output.
		/// </summary>
		private void WriteLoop(Loop loop, StreamWriter stream)
		{
			this.WriteSegment(loop.Segments, stream);
			int count = loop.Loops.Count;
			for (int i = 0; i < count; i++)
			{
				Loop childLoop = loop.Loops[i];
				this.WriteLoop(childLoop, stream);
			}
		}
		/// <summary>
		/// Same walk as WriteLoop, but output goes only into sb.
		/// </summary>
		private void WriteLoopData(Loop loop)
		{
			this.WriteSegmentData(loop.Segments);
			int count = loop.Loops.Count;
			for (int i = 0; i < count; i++)
			{
				Loop childLoop = loop.Loops[i];
				this.WriteLoopData(childLoop);
			}
		}
		/// <summary>
		/// Production layout: there is no indentation, and segmentSeparatorString follows each
		/// terminator. Components are padded only when padDataValues is set.
		/// </summary>
		private void WriteSegment(List<DataSegment> segments, StreamWriter stream)
		{
			int count = segments.Count;
			for (int i = 0; i < count; i++)
			{
				DataSegment dataSegment = segments[i];
				this.RemoveEmptyTrailingElements(dataSegment);
				if (dataSegment.Elements.Count != 0)
				{
					if (!controlSegments.Contains(dataSegment.Name))
					{
						this.numSegments++;
					}
					if (dataSegment.Name == "ST")
					{
						this.numberOfST++;
					}
					else
					{
						if (dataSegment.Name == "GS")
						{
							this.numberOfGS++;
						}
					}
					if (dataSegment.Name == "SE" || dataSegment.Name == "UNT")
					{
						if (dataSegment.Elements.Count > 0 && this.autoPlaceCorrectNumOfSegments)
						{
							dataSegment.Elements[0].DataValue = this.numSegments.ToString();
							this.numSegments = 0;
						}
					}
					else
					{
						if (dataSegment.Name == "GE")
						{
							if (dataSegment.Elements.Count > 0 && this.autoPlaceCorrectNumOfST)
							{
								dataSegment.Elements[0].DataValue = this.numberOfST.ToString();
								this.numberOfST = 0;
							}
						}
						else
						{
							if (dataSegment.Name == "ISA")
							{
								if (dataSegment.Elements.Count > 15)
								{
									dataSegment.Elements[15].DataValue = this.delimiters.CompositeTerminatorCharacter.ToString();
								}
							}
							else
							{
								if (dataSegment.Name == "IEA" && dataSegment.Elements.Count > 0 && this.autoPlaceCorrectNumOfGS)
								{
									dataSegment.Elements[0].DataValue = this.numberOfGS.ToString();
									this.numberOfGS = 0;
								}
							}
						}
					}
					stream.Write(dataSegment.Name);
					this.Append(dataSegment.Name, this.sb);
					int elementCount = dataSegment.Elements.Count;
					for (int j = 0; j < elementCount; j++)
					{
						DataElement dataElement = dataSegment.Elements[j];
						if (this.padDataValues)
						{
							dataElement.DataValue = this.PadDataValue(dataElement.MinimumLength, dataElement.MaximumLength, dataElement.DataValue, dataElement.PaddingCharacter);
						}
						if (dataElement.Composite)
						{
							stream.Write(this.delimiters.ElementTerminatorCharacter);
							this.Append(((char)this.delimiters.ElementTerminatorCharacter).ToString(), this.sb);
							int componentCount = dataElement.Elements.Count;
							for (int k = 0; k < componentCount; k++)
							{
								DataElement component = dataElement.Elements[k];
								if (this.padDataValues)
								{
									// Components are padded with the composite parent's
									// PaddingCharacter, not their own.
									component.DataValue = this.PadDataValue(component.MinimumLength, component.MaximumLength, component.DataValue, dataElement.PaddingCharacter);
								}
								stream.Write(component.DataValue);
								this.Append(component.DataValue, this.sb);
								if (k + 1 < componentCount)
								{
									stream.Write(this.delimiters.CompositeTerminatorCharacter);
									this.Append(((char)this.delimiters.CompositeTerminatorCharacter).ToString(), this.sb);
								}
							}
						}
						else
						{
							stream.Write(this.delimiters.ElementTerminatorCharacter);
							stream.Write(dataElement.DataValue);
							this.Append(((char)this.delimiters.ElementTerminatorCharacter).ToString(), this.sb);
							this.Append(dataElement.DataValue, this.sb);
						}
					}
					stream.Write(this.delimiters.SegmentTerminatorCharacter);
					stream.Write(this.segmentSeparatorString);
					this.Append(((char)this.delimiters.SegmentTerminatorCharacter).ToString(), this.sb);
					this.Append(this.segmentSeparatorString, this.sb);
				}
			}
		}
		/// <summary>
		/// Same segment rules as WriteSegment, but it writes only to sb; GenerateEDIData depends on
		/// it.
		/// </summary>
		private void WriteSegmentData(List<DataSegment> segments)
		{
			int count = segments.Count;
			for (int i = 0; i < count; i++)
			{
				DataSegment dataSegment = segments[i];
				this.RemoveEmptyTrailingElements(dataSegment);
				if (dataSegment.Elements.Count != 0)
				{
					if (!controlSegments.Contains(dataSegment.Name))
					{
						this.numSegments++;
					}
					if (dataSegment.Name == "ST")
					{
						this.numberOfST++;
					}
					else
					{
						if (dataSegment.Name == "GS")
						{
							this.numberOfGS++;
						}
					}
					if (dataSegment.Name == "SE" || dataSegment.Name == "UNT")
					{
						if (dataSegment.Elements.Count > 0 && this.autoPlaceCorrectNumOfSegments)
						{
							dataSegment.Elements[0].DataValue = this.numSegments.ToString();
							this.numSegments = 0;
						}
					}
					else
					{
						if (dataSegment.Name == "GE")
						{
							if (dataSegment.Elements.Count > 0 && this.autoPlaceCorrectNumOfST)
							{
								dataSegment.Elements[0].DataValue = this.numberOfST.ToString();
								this.numberOfST = 0;
							}
						}
						else
						{
							if (dataSegment.Name == "ISA")
							{
								if (dataSegment.Elements.Count > 15)
								{
									dataSegment.Elements[15].DataValue = this.delimiters.CompositeTerminatorCharacter.ToString();
								}
							}
							else
							{
								if (dataSegment.Name == "IEA" && dataSegment.Elements.Count > 0 && this.autoPlaceCorrectNumOfGS)
								{
									dataSegment.Elements[0].DataValue = this.numberOfGS.ToString();
									this.numberOfGS = 0;
								}
							}
						}
					}
					this.Append(dataSegment.Name, this.sb);
					int elementCount = dataSegment.Elements.Count;
					for (int j = 0; j < elementCount; j++)
					{
						DataElement dataElement = dataSegment.Elements[j];
						if (this.padDataValues)
						{
							dataElement.DataValue = this.PadDataValue(dataElement.MinimumLength, dataElement.MaximumLength, dataElement.DataValue, dataElement.PaddingCharacter);
						}
						if (dataElement.Composite)
						{
							this.Append(((char)this.delimiters.ElementTerminatorCharacter).ToString(), this.sb);
							int componentCount = dataElement.Elements.Count;
							for (int k = 0; k < componentCount; k++)
							{
								DataElement component = dataElement.Elements[k];
								if (this.padDataValues)
								{
									component.DataValue = this.PadDataValue(component.MinimumLength, component.MaximumLength, component.DataValue, dataElement.PaddingCharacter);
								}
								this.Append(component.DataValue, this.sb);
								if (k + 1 < componentCount)
								{
									this.Append(((char)this.delimiters.CompositeTerminatorCharacter).ToString(), this.sb);
								}
							}
						}
						else
						{
							this.Append(((char)this.delimiters.ElementTerminatorCharacter).ToString(), this.sb);
							this.Append(dataElement.DataValue, this.sb);
						}
					}
					this.Append(((char)this.delimiters.SegmentTerminatorCharacter).ToString(), this.sb);
					this.Append(this.segmentSeparatorString, this.sb);
				}
			}
		}
		/// <summary>
		/// When PackageLicense.IsValidLicense returns false, nothing is written and no exception is
		/// raised. testing chooses WriteTestingLoop's readable layout over the production layout.
		/// </summary>
		public void GenerateEDIFile(bool testing)
		{
			if (!PackageLicense.IsValidLicense(this))
			{
				return;
			}
			StreamWriter streamWriter = null;
			// A new builder on each call means EDIFileString reflects only this generation.
			this.sb = new StringBuilder(this.FileBufferSize);
			try
			{
				if (this.FileStream == null)
				{
					// FileMode.Create truncates an existing file at the path before any segment is
					// written.
					streamWriter = new StreamWriter(new FileStream(this.ediFilePath, FileMode.Create, FileAccess.Write));
				}
				else
				{
					streamWriter = new StreamWriter(this.FileStream);
				}
				if (testing)
				{
					int count = this.Loops.Count;
					for (int i = 0; i < count; i++)
					{
						Loop loop = this.Loops[i];
						this.WriteTestingLoop(loop, streamWriter);
					}
				}
				else
				{
					int count = this.Loops.Count;
					for (int j = 0; j < count; j++)
					{
						Loop loop = this.Loops[j];
						this.WriteLoop(loop, streamWriter);
					}
				}
				// The flush happens before EDIFileString is set and the event is raised, so
				// handlers see the stream content complete.
				streamWriter.Flush();
				this.EDIFileString = this.sb.ToString();
				EDIDocument.ClearStringBuilder(this.sb);
				if (this.EDIDocumentFinished != null)
				{
					this.EDIDocumentFinished(this);
				}
			}
			catch (ArgumentNullException inner)
			{
				// Each failure is rethrown as EDIDocumentException with a message chosen only by
				// exception type. ArgumentNullException and ArgumentOutOfRangeException derive
				// from ArgumentException, so their clauses must stay before the ArgumentException
				// clause.
				throw new EDIDocumentException("Stream is null: " + inner.Message, inner);
			}
			catch (System.Security.SecurityException inner2)
			{
				throw new EDIDocumentException("The caller does not have the required permission: " + inner2.Message, inner2);
			}
			catch (DirectoryNotFoundException inner3)
			{
				throw new EDIDocumentException("The specified path is invalid: " + inner3.Message, inner3);
			}
			catch (UnauthorizedAccessException inner4)
			{
				throw new EDIDocumentException("The access requested is not permitted by the operating system for the specified path: " + inner4.Message, inner4);
			}
			catch (ArgumentOutOfRangeException inner5)
			{
				throw new EDIDocumentException("Mode contains an invalid value: " + inner5.Message, inner5);
			}
			catch (ArgumentException inner6)
			{
				throw new EDIDocumentException("Stream is not writeable: " + inner6.Message, inner6);
			}
			catch (System.Exception inner7)
			{
				throw new EDIDocumentException("Error: " + inner7.Message, inner7);
			}
			finally
			{
				// Disposing the writer also closes the underlying FileStream, including one the
				// caller supplied.
				if (streamWriter != null)
				{
					streamWriter.Dispose();
				}
			}
		}
		public void GenerateEDIFile()
		{
			this.GenerateEDIFile(false);
		}
		public void GenerateEDIFileWithBatchWrite()
		{
			this.GenerateEDIFileWithBatchWrite(this.EDIFilePath);
		}
		/// <summary>
		/// The whole text is built in memory through GenerateEDIData and written with a single
		/// Write. outputFile also replaces EDIFilePath for later calls.
		/// </summary>
		public void GenerateEDIFileWithBatchWrite(string outputFile)
		{
			if (!PackageLicense.IsValidLicense(this))
			{
				return;
			}
			this.EDIFilePath = outputFile;
			// The text is generated before any file is opened, so a generation failure leaves an
			// existing file at the path untouched.
			string text = this.GenerateEDIData();
			StreamWriter streamWriter = null;
			try
			{
				if (this.FileStream == null)
				{
					streamWriter = new StreamWriter(new FileStream(this.EDIFilePath, FileMode.Create, FileAccess.Write));
				}
				else
				{
					streamWriter = new StreamWriter(this.FileStream);
				}
				streamWriter.Write(text);
				streamWriter.Flush();
			}
			catch (ArgumentNullException inner)
			{
				throw new EDIDocumentException("Stream is null: " + inner.Message, inner);
			}
			catch (System.Security.SecurityException inner2)
			{
				throw new EDIDocumentException("The caller does not have the required permission: " + inner2.Message, inner2);
			}
			catch (DirectoryNotFoundException inner3)
			{
				throw new EDIDocumentException("The specified path is invalid: " + inner3.Message, inner3);
			}
			catch (UnauthorizedAccessException inner4)
			{
				throw new EDIDocumentException("The access requested is not permitted by the operating system for the specified path: " + inner4.Message, inner4);
			}
			catch (ArgumentOutOfRangeException inner5)
			{
				throw new EDIDocumentException("Mode contains an invalid value: " + inner5.Message, inner5);
			}
			catch (ArgumentException inner6)
			{
				throw new EDIDocumentException("Stream is not writeable: " + inner6.Message, inner6);
			}
			catch (System.Exception inner7)
			{
				throw new EDIDocumentException("Error: " + inner7.Message, inner7);
			}
			finally
			{
				if (streamWriter != null)
				{
					streamWriter.Dispose();
				}
			}
		}
		/// <summary>
		/// Same as the two-argument batch write, except that insertChar is inserted after every
		/// insertInterval characters of the finished text.
		/// </summary>
		public void GenerateEDIFileWithBatchWrite(string outputFile, int insertInterval, char insertChar)
		{
			if (!PackageLicense.IsValidLicense(this))
			{
				return;
			}
			this.EDIFilePath = outputFile;
			string text = this.GenerateEDIData();
			text = this.InsertStrings(text, insertInterval, insertChar);
			StreamWriter streamWriter = null;
			try
			{
				if (this.FileStream == null)
				{
					streamWriter = new StreamWriter(new FileStream(this.EDIFilePath, FileMode.Create, FileAccess.Write));
				}
				else
				{
					streamWriter = new StreamWriter(this.FileStream);
				}
				streamWriter.Write(text);
				streamWriter.Flush();
			}
			catch (ArgumentNullException inner)
			{
				throw new EDIDocumentException("Stream is null: " + inner.Message, inner);
			}
			catch (System.Security.SecurityException inner2)
			{
				throw new EDIDocumentException("The caller does not have the required permission: " + inner2.Message, inner2);
			}
			catch (DirectoryNotFoundException inner3)
			{
				throw new EDIDocumentException("The specified path is invalid: " + inner3.Message, inner3);
			}
			catch (UnauthorizedAccessException inner4)
			{
				throw new EDIDocumentException("The access requested is not permitted by the operating system for the specified path: " + inner4.Message, inner4);
			}
			catch (ArgumentOutOfRangeException inner5)
			{
				throw new EDIDocumentException("Mode contains an invalid value: " + inner5.Message, inner5);
			}
			catch (ArgumentException inner6)
			{
				throw new EDIDocumentException("Stream is not writeable: " + inner6.Message, inner6);
			}
			catch (System.Exception inner7)
			{
				throw new EDIDocumentException("Error: " + inner7.Message, inner7);
			}
			finally
			{
				if (streamWriter != null)
				{
					streamWriter.Dispose();
				}
			}
		}
		/// <summary>
		/// s must be non-empty and insertEvery positive; otherwise computing the length or
		/// allocating the array throws. Worked example: 10 characters with insertEvery 4 give
		/// length 12, "abcd|efgh|ij". For 8 characters the count is 8 + 2 - 1 = 9, "abcd|efgh",
		/// because no insert follows the final full block.
		/// </summary>
		private string InsertStrings(string s, int insertEvery, char insert)
		{
			char[] source = s.ToCharArray();
			int resultLength = s.Length + s.Length / insertEvery;
			if (source.Length % insertEvery == 0)
			{
				resultLength--;
			}
			char[] result = new char[resultLength];
			long writeIndex = 0L;
			long readIndex = 0L;
			// The loop stops while at least one block remains, and the last block, full or
			// partial, is copied after it without an insert.
			while (readIndex < s.Length - insertEvery)
			{
				Array.Copy(source, readIndex, result, writeIndex, insertEvery);
				readIndex += insertEvery;
				writeIndex += insertEvery;
				result[writeIndex] = insert;
				writeIndex += 1L;
			}
			Array.Copy(source, readIndex, result, writeIndex, source.Length - readIndex);
			return new string(result);
		}
		/// <summary>
		/// Returns "" when the license check fails. Otherwise it builds the text with
		/// WriteLoopData, stores it in EDIFileString, raises EDIDocumentFinished and returns the
		/// same text. Nothing is written to any stream, though the catch messages still name
		/// streams and paths.
		/// </summary>
		public string GenerateEDIData()
		{
			if (!PackageLicense.IsValidLicense(this))
			{
				return "";
			}
			// The capacity comes from FileBufferSize, and the builder is replaced on each call.
			this.sb = new StringBuilder(this.FileBufferSize);
			try
			{
				int count = this.Loops.Count;
				for (int i = 0; i < count; i++)
				{
					Loop loop = this.Loops[i];
					this.WriteLoopData(loop);
				}
				this.EDIFileString = this.sb.ToString();
				EDIDocument.ClearStringBuilder(this.sb);
				if (this.EDIDocumentFinished != null)
				{
					this.EDIDocumentFinished(this);
				}
			}
			catch (ArgumentNullException inner)
			{
				throw new EDIDocumentException("Stream is null: " + inner.Message, inner);
			}
			catch (System.Security.SecurityException inner2)
			{
				throw new EDIDocumentException("The caller does not have the required permission: " + inner2.Message, inner2);
			}
			catch (DirectoryNotFoundException inner3)
			{
				throw new EDIDocumentException("The specified path is invalid: " + inner3.Message, inner3);
			}
			catch (UnauthorizedAccessException inner4)
			{
				throw new EDIDocumentException("The access requested is not permitted by the operating system for the specified path: " + inner4.Message, inner4);
			}
			catch (ArgumentOutOfRangeException inner5)
			{
				throw new EDIDocumentException("Mode contains an invalid value: " + inner5.Message, inner5);
			}
			catch (ArgumentException inner6)
			{
				throw new EDIDocumentException("Stream is not writeable: " + inner6.Message, inner6);
			}
			catch (System.Exception inner7)
			{
				throw new EDIDocumentException("Error: " + inner7.Message, inner7);
			}
			return this.EDIFileString;
		}
		public void GenerateEDIFile(string outputFile)
		{
			// The given path is written; a FileStream set earlier is dropped, as it is closed after
			// its first write.
			this.FileStream = null;
			this.EDIFilePath = outputFile;
			this.GenerateEDIFile(false);
		}
		/// <summary>
		/// When both lengths are zero, the value is returned as it stands, even if null; otherwise
		/// dataValue must not be null. The value is cut to maxLength, then right-padded to
		/// minLength. Examples: min 2, max 5, "ABCDEFG" gives "ABCDE"; min 4, max 6, "AB" with a
		/// space gives "AB  ".
		/// </summary>
		private string PadDataValue(int minLength, int maxLength, string dataValue, char paddingChar)
		{
			if (minLength == 0 && maxLength == 0)
			{
				return dataValue;
			}
			if (dataValue.Length > maxLength)
			{
				dataValue = dataValue.Substring(0, maxLength);
			}
			if (minLength - dataValue.Length > 0)
			{
				dataValue = dataValue.PadRight(minLength, paddingChar);
			}
			// Trim removes whitespace from both ends, and only when the result still meets
			// minLength. In the example above, "AB  " stays as it is because "AB" is shorter than
			// 4, while "ABCD " with minLength 2 becomes "ABCD".
			if (this.autoTrim && dataValue.EndsWith(" ") && dataValue.Trim().Length >= minLength)
			{
				dataValue = dataValue.Trim();
			}
			return dataValue;
		}
		/// <summary>
		/// Walks from the last element backward and removes empty simple elements until it reaches
		/// a non-empty element. The two flags stop the removal at the first non-empty simple
		/// element (reachedData) or at the first composite that has children (reachedComposite).
		/// </summary>
		private void RemoveEmptyTrailingElements(DataSegment segment)
		{
			// A null segment is left alone.
			if (segment == null)
			{
				return;
			}
			int lastIndex = segment.Elements.Count - 1;
			bool reachedData = false;
			bool reachedComposite = false;
			for (int i = lastIndex; i >= 0; i--)
			{
				DataElement dataElement = segment.Elements[i];
				// Only a non-composite element whose value is null or empty, found before any
				// data, is a candidate for removal.
				if ((dataElement.DataValue == "" || dataElement.DataValue == null) && !dataElement.Composite && !reachedData)
				{
					// Once a composite with children has been passed, earlier empty elements are
					// kept so that element positions stay aligned. Elements "A", "",
					// composite{"X",""}, "", "" end as "A", "", composite{"X"}.
					if (this.truncateEmptyElements && !reachedComposite)
					{
						segment.Elements.RemoveAt(i);
					}
				}
				else
				{
					// A composite with no children falls through to reachedData and stops all
					// further removal.
					if (dataElement.Composite && dataElement.Elements.Count != 0)
					{
						reachedComposite = true;
						if (this.truncateEmptyCompositeElements)
						{
							// Components are removed from the end until a non-empty one is found.
							// A composite whose components are all empty is left with none but
							// stays in the segment.
							for (int j = dataElement.Elements.Count - 1; j >= 0; j--)
							{
								if (dataElement.Elements[j].DataValue != "" && dataElement.Elements[j].DataValue != null)
								{
									break;
								}
								dataElement.Elements.RemoveAt(j);
							}
						}
					}
					else
					{
						reachedData = true;
					}
				}
			}
		}
		/// <summary>
		/// Envelope segments left out of numSegments, covering X12 ISA/IEA/GS/GE and EDIFACT
		/// UNA/UNB/UNG/UNE/UNZ. ST, SE, UNH and UNT are absent, so they are counted.
		/// </summary>
		private static readonly ICollection<string> controlSegments = new HashSet<string>{ "ISA", "IEA", "GE", "GS", "UNB", "UNA", "UNG", "UNE", "UNZ" };
	}
}
