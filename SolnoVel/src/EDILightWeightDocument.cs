/*
 * Serializes an in-memory tree of loops, segments and elements into delimited EDI text, either as
 * a string or written to a file or stream, and converts such a tree, or an EDIDocument tree, into
 * XML. EDILightWeightDocument walks its Loops depth-first. Each segment that has elements is
 * counted, has control counts patched into SE/UNT, GE and IEA and its ISA composite character set,
 * and is then written with the chosen Delimiters. The running counters are instance state shared
 * by every generation call, and each is reset only when a closing segment consumes it.
 * EDIXmlConverter holds one source document, rebuilds its tag strings from XmlConfigOptions on
 * each public call, and emits nested Loop/Segment/Element markup for the first top-level loop
 * only.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Security;

namespace SolnoVel
{
    #region EDILightWeightDocument class

    /// <summary>
    /// same as the EDIDocument class but doesn't hold information on the 
    /// segment, element, or data type information. Intended for machine level
    /// transfer rather than human interation.
    /// Created because of speed issues with memory usage in EDIDocument
    /// </summary>
    public sealed class EDILightWeightDocument
    {
        #region Fields (6) 

        private string ediFilePath;
        private StringBuilder sbEDIData;

        /// <summary>
        /// Segment names in this set are left out of numSegments, so envelope and group headers and
        /// trailers never add to the count written into SE or UNT. The set is static, so every
        /// instance shares it.
        /// </summary>
        private static ICollection<string> controlSegments;
        private List<LightWeightLoop> loops = new List<LightWeightLoop>();
        private Delimiters delimiters = new Delimiters();
        private int fileBufferSize = 2000;
        private bool autoPlaceCorrectNumOfSegments = true;
        private bool autoPlaceCorrectNumOfST = true;
        private bool autoPlaceCorrectNumOfGS = true;
        /// <summary>
        /// Running counters used by both print paths. numSegments counts non-control segments since
        /// the last SE/UNT, numberOfST counts ST segments since the last GE, and numberOfGS counts
        /// GS segments since the last IEA. Each is reset only when its trailer is patched with the
        /// matching auto-place flag on, so values carry across generation calls. With a flag off,
        /// that counter keeps growing for the life of the instance.
        /// </summary>
        private int numSegments;
        private int numberOfST;
        private int numberOfGS;

        #endregion Fields 

        #region Events (1) 

        /// <summary>
        /// Raised with this document as its argument once generation has finished and EDIFileString
        /// holds the output. It is not raised when the license check stops the call or an exception
        /// is thrown.
        /// </summary>
        public event GeneralEvent EDIDocumentFinished;

        #endregion Events 

        #region Constructors (2) 

        /// <summary>
        /// Default EDILightDocument class
        /// </summary>
        public EDILightWeightDocument()
        {
            // Re-adding the names to the static set leaves it unchanged, because HashSet.Add
            // ignores a value that is already present. The set therefore keeps the nine names
            // filled in by the static constructor.
            InitializeControlSegments(); 
        }

        /// <summary>
        /// Static constructor to initialize the static fields.
        /// </summary>
        static EDILightWeightDocument()
        {
            // The set must exist before InitializeControlSegments adds into it. The static
            // constructor runs before the first instance constructor, so the set is ready when
            // instance code calls the method again.
            controlSegments = new HashSet<string>();
            InitializeControlSegments(); 
        }
        #endregion Constructors 

        #region Methods (8) 
        /// <summary>
        /// Fills the shared set with the interchange and group envelope names whose segments are
        /// excluded from the per-transaction segment count. ST, SE, UNH and UNT are not in the
        /// list, so they are counted.
        /// </summary>
        private static void InitializeControlSegments()
        {
            controlSegments.Add(@"ISA");
            controlSegments.Add(@"IEA");
            controlSegments.Add(@"GE");
            controlSegments.Add(@"GS");
            controlSegments.Add(@"UNB");
            controlSegments.Add(@"UNA");
            controlSegments.Add(@"UNG");
            controlSegments.Add(@"UNE");
            controlSegments.Add(@"UNZ");
        }

        /// <summary>
        /// Generates the EDI data defined with this class and returns it as a string.
        /// </summary>
        /// <returns>EDI data</returns>
        public string GenerateEDIData()
        {
            // When the license check fails, the method returns an empty string without touching
            // EDIFileString, the counters or the event.
            if (!PackageLicense.IsValidLicense<EDIDocument>(this))
            {
                return string.Empty;
            }
            // Every failure is rethrown as EDIDocumentException with the original as the inner
            // exception. ArgumentNullException and ArgumentOutOfRangeException derive from
            // ArgumentException, so their catches must precede its catch. A negative
            // FileBufferSize, for example, makes the StringBuilder constructor throw
            // ArgumentOutOfRangeException, which is reported as "Mode contains an invalid value".
            try
            {
                // FileBufferSize is only the initial capacity. The builder grows past it as
                // needed, so a small value costs reallocations, not lost data.
                sbEDIData = new StringBuilder(FileBufferSize);
                for (int x = 0, count = Loops.Count; x < count; x++)
                {
                    LightWeightLoop loop = Loops[x];
                    PrintBasicLoopData(loop);
                }
                // EDIFileString is set before the builder is dropped and before the event fires,
                // so event handlers can read the finished text.
                EDIFileString = sbEDIData.ToString();
                sbEDIData = null;
                if (EDIDocumentFinished != null)
                {
                    EDIDocumentFinished(this);
                }
            }
            catch (ArgumentNullException argumentNullException)
            {
                throw new EDIDocumentException("Stream is null: " + argumentNullException.Message, argumentNullException);
            }
            catch (SecurityException securityException)
            {
                throw new EDIDocumentException("The caller does not have the required permission: " + securityException.Message, securityException);
            }
            catch (System.IO.DirectoryNotFoundException directoryNotFoundException)
            {
                throw new EDIDocumentException("The specified path is invalid: " + directoryNotFoundException.Message, directoryNotFoundException);
            }
            catch (UnauthorizedAccessException unauthorizedAccessException)
            {
                throw new EDIDocumentException("The access requested is not permitted by the " +
                    "operating system for the specified path: " + unauthorizedAccessException.Message,
                    unauthorizedAccessException);
            }
            catch (ArgumentOutOfRangeException argumentOutOfRangeException)
            {
                throw new EDIDocumentException("Mode contains an invalid value: " + argumentOutOfRangeException.Message, argumentOutOfRangeException);
            }
            catch (ArgumentException argumentException)
            {
                throw new EDIDocumentException("Stream is not writeable: " + argumentException.Message, argumentException);
            }
            catch (Exception exception)
            {
                throw new EDIDocumentException("Error: " + exception.Message, exception);
            }
            finally
            {
                // Clears the builder on both success and failure, so a partly built document is
                // not held by the instance.
                sbEDIData = null;
            }
            return EDIFileString;
        }

        /// <summary>
        /// Generates an EDI document and outputs using the specified stream
        /// </summary>
        /// <param name="stream">stream to write data to</param>
        public void GenerateEDIFile(FileStream stream)
        {
            // The stream set here stays on the instance, and the parameterless GenerateEDIFile
            // uses it before EDIFilePath. A later call by path clears it and writes to the path
            // instead.
            this.FileStream = stream;
            this.GenerateEDIFile();
        }

        /// <summary>
        /// Generates an EDI document and outputs in the specified file.
        /// </summary>
        /// <param name="outputFile">file to generate</param>
        public void GenerateEDIFile(string outputFile)
        {
            // Clearing FileStream is what makes the path take effect, because GenerateEDIFile uses
            // a non-null FileStream in preference to EDIFilePath.
            this.FileStream = null;
            this.EDIFilePath = outputFile;
            this.GenerateEDIFile();
        }

        /// <summary>
        /// Generate a basic XML document of the EDIDocument
        /// </summary>
        /// <returns>XML document</returns>
        public XmlDocument ToXml()
        {
            // Each ToXml overload builds a fresh EDIXmlConverter around this document, so options
            // passed to one call do not carry into the next. The overloads without options use the
            // converter's default XmlConfigOptions.
            EDIXmlConverter xmlConverter = new EDIXmlConverter(this);
            return xmlConverter.ToXml();
        }

        /// <summary>
        /// Writes the XML file using the converter's default options. An empty or null file name
        /// raises ArgumentNullException.
        /// </summary>
        public void ToXml(string file)
        {
            EDIXmlConverter xmlConverter = new EDIXmlConverter(this);
            xmlConverter.ToXml(file);
        }

        /// <summary>
        /// Setting options after construction is enough, because the converter rebuilds its tag
        /// strings from XmlConfigOptions at the start of every ToXml call.
        /// </summary>
        public void ToXml(string file, XmlConfigOptions options)
        {
            EDIXmlConverter xmlConverter = new EDIXmlConverter(this);
            xmlConverter.XmlConfigOptions = options;
            xmlConverter.ToXml(file);
        }

        public XmlDocument ToXml(XmlConfigOptions options)
        {
            EDIXmlConverter xmlConverter = new EDIXmlConverter(this);
            xmlConverter.XmlConfigOptions = options;
            return xmlConverter.ToXml();
        }
        /// <summary>
        /// Generates the EDI document and writes the file with batch writing.
        /// </summary>
        public void GenerateEDIFileWithBatchWrite()
        {
            // Returns silently when the license check fails, without creating or truncating the
            // file.
            if (!PackageLicense.IsValidLicense<EDIDocument>(this))
            {
                return;
            }
            try
            {
                
                // The target is chosen the same way as in GenerateEDIFile: a non-null FileStream
                // wins, otherwise EDIFilePath is opened. The target is opened before any data is
                // generated, so a failure during generation leaves a path target created and
                // empty.
                StreamWriter streamWriter = null;
                if (FileStream == null)
                {
                    // Create truncates an existing file, so earlier output is fully replaced.
                    streamWriter = new StreamWriter(new FileStream(EDIFilePath, FileMode.Create, FileAccess.Write));
                    
                }
                else
                {
                    streamWriter = new StreamWriter(FileStream);
                }
                // Disposing the writer at the end of this block also closes the stream it wraps,
                // including a FileStream the caller supplied through the property.
                using (streamWriter)
                {
                    // GenerateEDIData builds the whole document in memory first, and a single
                    // Write then sends it out. That call runs its own license check, updates the
                    // counters and EDIFileString, and raises EDIDocumentFinished. An
                    // EDIDocumentException coming out of it reaches the last catch below and is
                    // wrapped again under "Error:".
                    string data = this.GenerateEDIData();
                    streamWriter.Write(data); //only one Stream.Write call
                    streamWriter.Flush();

                }

            }
            catch (ArgumentNullException argumentNullException)
            {
                throw new EDIDocumentException("Stream is null: " + argumentNullException.Message, argumentNullException);
            }
            catch (SecurityException securityException)
            {
                throw new EDIDocumentException("The caller does not have the required permission: " + securityException.Message, securityException);
            }
            catch (System.IO.DirectoryNotFoundException directoryNotFoundException)
            {
                throw new EDIDocumentException("The specified path is invalid: " + directoryNotFoundException.Message, directoryNotFoundException);
            }
            catch (UnauthorizedAccessException unauthorizedAccessException)
            {
                throw new EDIDocumentException("The access requested is not permitted by the " +
                    "operating system for the specified path: " + unauthorizedAccessException.Message,
                    unauthorizedAccessException);
            }
            catch (ArgumentOutOfRangeException argumentOutOfRangeException)
            {
                throw new EDIDocumentException("Mode contains an invalid value: " + argumentOutOfRangeException.Message, argumentOutOfRangeException);
            }
            catch (ArgumentException argumentException)
            {
                throw new EDIDocumentException("Stream is not writeable: " + argumentException.Message, argumentException);
            }
            catch (Exception exception)
            {
                throw new EDIDocumentException("Error: " + exception.Message, exception);
            }
        }
        /// <summary>
        /// Generates the EDI document defined with this class.
        /// </summary>
        public void GenerateEDIFile()
        {
            // When the license check fails, nothing is opened or written, and EDIFileString keeps
            // its previous value.
            if (!PackageLicense.IsValidLicense<EDIDocument>(this))
            {
                return;
            }
            StreamWriter streamWriter = null;
            // The builder is created before the target is opened. PrintBasicSegment appends to it
            // alongside every stream write, so it must not be null while the loops are walked.
            sbEDIData = new StringBuilder(FileBufferSize);
            try
            {
                if (FileStream == null)
                {
                    // With no FileStream, ediFilePath is opened with FileMode.Create, replacing
                    // any existing file. A null path makes the FileStream constructor throw
                    // ArgumentNullException, which is reported as "Stream is null".
                    streamWriter = new StreamWriter(new FileStream(ediFilePath, FileMode.Create, FileAccess.Write));
                    
                }
                else
                {
                    streamWriter = new StreamWriter(this.FileStream);
                }
                using (streamWriter)
                {
                    for (int x = 0, count = Loops.Count; x < count; x++)
                    {
                        LightWeightLoop loop = Loops[x];
                        // Segments are written straight to the stream as they are visited, and
                        // copied into sbEDIData for EDIFileString, so the control counts are filled
                        // in during this single pass.
                        PrintBasicLoop(loop, streamWriter);
                    }
                    streamWriter.Flush();
                    // Flush pushes buffered text to the stream before the writer is disposed.
                    // Turning the builder into EDIFileString in the same block keeps both outputs
                    // holding the same text.
                    EDIFileString = sbEDIData.ToString();
                    sbEDIData = null;
                }
                // The event fires after the using block, so by then the writer and the stream
                // beneath it are closed.
                if (EDIDocumentFinished != null)
                {
                    EDIDocumentFinished(this);
                }
            }
            catch (ArgumentNullException argumentNullException)
            {
                throw new EDIDocumentException("Stream is null: " + argumentNullException.Message, argumentNullException);
            }
            catch (SecurityException securityException)
            {
                throw new EDIDocumentException("The caller does not have the required permission: " + securityException.Message, securityException);
            }
            catch (System.IO.DirectoryNotFoundException directoryNotFoundException)
            {
                throw new EDIDocumentException("The specified path is invalid: " + directoryNotFoundException.Message, directoryNotFoundException);
            }
            catch (UnauthorizedAccessException unauthorizedAccessException)
            {
                throw new EDIDocumentException("The access requested is not permitted by the " +
                    "operating system for the specified path: " + unauthorizedAccessException.Message,
                    unauthorizedAccessException);
            }
            catch (ArgumentOutOfRangeException argumentOutOfRangeException)
            {
                throw new EDIDocumentException("Mode contains an invalid value: " + argumentOutOfRangeException.Message, argumentOutOfRangeException);
            }
            catch (ArgumentException argumentException)
            {
                throw new EDIDocumentException("Stream is not writeable: " + argumentException.Message, argumentException);
            }
            catch (Exception exception)
            {
                throw new EDIDocumentException("Error: " + exception.Message, exception);
            }
        }
        /// <summary>
        /// Walks the tree depth-first in pre-order: a loop's own segments are written before any of
        /// its child loops, and children go in list order. The counters rely on this order to match
        /// each trailer with the segments before it. A null child list is treated as empty.
        /// </summary>
        private void PrintBasicLoop(LightWeightLoop loop, StreamWriter stream)
        {
            PrintBasicSegment(loop.Segments, stream);
            if (loop.Loops != null)
            {
                for (int x = 0, count = loop.Loops.Count; x < count; x++)
                {
                    LightWeightLoop childLoop = loop.Loops[x];
                    PrintBasicLoop(childLoop, stream);
                }
            }
        }
        /// <summary>
        /// Processes one list of segments in order. For each segment it updates the counters,
        /// patches trailer and ISA values on the segment objects themselves, then writes the text
        /// to both the stream and the builder. The patched values stay on the model after
        /// generation.
        /// </summary>
        private void PrintBasicSegment(List<LightWeightSegment> segments, StreamWriter stream)
        {
            for (int x = 0, count = segments.Count; x < count; x++)
            {
                LightWeightSegment segment = segments[x];
                // Empty segments are skipped before counting, so they neither appear in the output
                // nor add to numSegments, numberOfST or numberOfGS.
                if (segment.Elements.Count == 0)
                {
                    continue; // do not print a segment with no elements
                }

                // Example: ST, BEG, REF, SE in one transaction adds four to numSegments. SE is
                // included because it is counted here before the SE branch below reads the
                // counter, so SE01 becomes "4".
                if (!controlSegments.Contains(segment.Name))
                {
                    // number of segments also includes the
                    // ST/SE segments themselves in the count.
                    numSegments++;
                }
                // Counted before the trailer checks, so a GE or IEA sees every ST or GS that came
                // before it. Example: GS, ST, SE, ST, SE, GE gives GE01 "2", and the following IEA
                // gets "1" for its one GS.
                if (segment.Name == @"ST")
                {
                    numberOfST++;
                }
                else if (segment.Name == @"GS")
                {
                    numberOfGS++;
                }

                // this block places the correct counts in the elements
                // within certain segments
                if (segment.Name == @"SE" || segment.Name == @"UNT")
                {
                    if (segment.Elements.Count > 0 && autoPlaceCorrectNumOfSegments)
                    {
                        // Unlike the other trailers, this replaces the element object with one
                        // converted from the count string through LightWeightElement's explicit
                        // conversion, rather than setting DataValue on the existing element.
                        segment.Elements[0] = (LightWeightElement)numSegments.ToString();
                        numSegments = 0;
                    }
                }
                else if (segment.Name == @"GE")
                {
                    if (segment.Elements.Count > 0 && autoPlaceCorrectNumOfST)
                    {
                        // GE01 receives the number of ST segments since the previous GE, and the
                        // counter then restarts for the next group.
                        segment.Elements[0].DataValue = numberOfST.ToString();
                        numberOfST = 0;
                    }
                }
                else if (segment.Name == @"ISA")
                {
                    // put in the correct composite element terminator character
                    if (segment.Elements.Count > 15)
                    {
                        // Index 15 is the sixteenth ISA element. It is overwritten with the
                        // current composite terminator whenever ISA has at least sixteen elements,
                        // regardless of the auto-place flags, so the header declares the character
                        // actually used below.
                        segment.Elements[15].DataValue = Delimiters.CompositeTerminatorCharacter.ToString();
                    }
                }
                else if (segment.Name == @"IEA")
                {
                    if (segment.Elements.Count > 0 && autoPlaceCorrectNumOfGS)
                    {
                        // IEA01 receives the number of GS segments since the previous IEA. The
                        // AutoPlaceCorrectNumOfGT property sets the flag checked here.
                        segment.Elements[0].DataValue = numberOfGS.ToString();
                        numberOfGS = 0;
                    }
                }

                // The output form is the name, then each element preceded by the element
                // terminator, then the segment terminator. With '*' and '~' as those characters,
                // REF with elements ZZ and 123 becomes REF*ZZ*123~. An element with an empty value
                // still writes its separator, so element positions are kept.
                stream.Write(segment.Name);
                sbEDIData.Append(segment.Name);
                int numOfElements = segment.Elements.Count;
                for (int y = 0; y < numOfElements; y++)
                {
                    LightWeightElement element = segment.Elements[y];
                    // A composite writes one element separator, then its children joined by the
                    // composite terminator, with none after the last. Children AB, 1 and X with
                    // ':' as the composite terminator give *AB:1:X.
                    if (element.Composite)
                    {

                        stream.Write(Delimiters.ElementTerminatorCharacter);
                        sbEDIData.Append(Delimiters.ElementTerminatorCharacter);
                        for (int z = 0, compositeCount = element.Elements.Count; z < compositeCount; z++)
                        {
                            LightWeightElement compositeChild = element.Elements[z];
                            stream.Write(compositeChild.DataValue);
                            sbEDIData.Append(compositeChild.DataValue);
                            // if not the last element:
                            if (z + 1 < compositeCount)
                            {
                                stream.Write(Delimiters.CompositeTerminatorCharacter);
                                sbEDIData.Append(Delimiters.CompositeTerminatorCharacter);
                            }
                        }
                        // Each further repetition of the composite is prefixed with the repetition
                        // character, with its parts joined by the composite terminator. A
                        // repetition of CD and 2 adds ^CD:2 when '^' is the repetition character.
                        if (element.HasRepeatingCompositeElements)
                        {
                            foreach (List<LightWeightElement> repCompElement in element.RepeatingCompositeElements)
                            {
                                stream.Write(Delimiters.RepetitionCharacter);
                                sbEDIData.Append(Delimiters.RepetitionCharacter);
                                for (int z = 0; z < repCompElement.Count; z++)
                                {
                                    stream.Write(repCompElement[z].DataValue);
                                    sbEDIData.Append(repCompElement[z].DataValue);
                                    if (z + 1 < repCompElement.Count)
                                    {
                                        stream.Write(Delimiters.CompositeTerminatorCharacter);
                                        sbEDIData.Append(Delimiters.CompositeTerminatorCharacter);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A simple element writes its value, then each repeated value prefixed
                        // with the repetition character. For example, value A with repeats B and C
                        // gives *A^B^C.
                        stream.Write(Delimiters.ElementTerminatorCharacter);
                        sbEDIData.Append(Delimiters.ElementTerminatorCharacter);
                        stream.Write(element.DataValue);
                        sbEDIData.Append(element.DataValue);
                        if (element.HasRepeatingElements)
                        {
                            for (int z = 0; z < element.RepeatingElementsValues.Count; z++)
                            {
                                stream.Write(Delimiters.RepetitionCharacter);
                                sbEDIData.Append(Delimiters.RepetitionCharacter);
                                stream.Write(element.RepeatingElementsValues[z]);
                                sbEDIData.Append(element.RepeatingElementsValues[z]);
                            }
                        }
                    }
                }
                stream.Write(Delimiters.SegmentTerminatorCharacter);
                sbEDIData.Append(Delimiters.SegmentTerminatorCharacter);
                // The stream side writes the writer's line terminator while the builder appends
                // Environment.NewLine. The two match as long as the writer's NewLine is left at
                // its default.
                if (NewLineAfterSegment)
                {
                    stream.WriteLine();
                    sbEDIData.Append(Environment.NewLine);
                }
            }
        }

        /// <summary>
        /// The same depth-first walk as PrintBasicLoop, but for the string-only path. Output goes
        /// only to sbEDIData, which GenerateEDIData must create before calling this.
        /// </summary>
        private void PrintBasicLoopData(LightWeightLoop loop)
        {
            PrintBasicSegmentData(loop.Segments);
            if (loop.Loops != null)
            {
                for (int x = 0, count = loop.Loops.Count; x < count; x++)
                {
                    LightWeightLoop childLoop = loop.Loops[x];
                    PrintBasicLoopData(childLoop);
                }
            }
        }
        /// <summary>
        /// Mirrors PrintBasicSegment without the stream writes, keeping the same skipping, counting
        /// and trailer patching. Both paths therefore produce the same text for the same model and
        /// counter state, so a change to one belongs in the other too.
        /// </summary>
        private void PrintBasicSegmentData(List<LightWeightSegment> segments)
        {
            for (int x = 0, count = segments.Count; x < count; x++)
            {
                LightWeightSegment segment = segments[x];
                if (segment.Elements.Count == 0)
                {
                    continue; // do not print a segment with no elements
                }

                if (!controlSegments.Contains(segment.Name))
                {
                    // number of segments also includes the
                    // ST/SE segments themselves in the count.
                    numSegments++;
                }
                if (segment.Name == @"ST")
                {
                    numberOfST++;
                }
                else if (segment.Name == @"GS")
                {
                    numberOfGS++;
                }

                // this block places the correct counts in the elements
                // within certain segments
                if (segment.Name == @"SE" || segment.Name == @"UNT")
                {
                    if (segment.Elements.Count > 0 && autoPlaceCorrectNumOfSegments)
                    {
                        segment.Elements[0] = (LightWeightElement)numSegments.ToString();
                        numSegments = 0;
                    }
                }
                else if (segment.Name == @"GE")
                {
                    if (segment.Elements.Count > 0 && autoPlaceCorrectNumOfST)
                    {
                        segment.Elements[0].DataValue = numberOfST.ToString();
                        numberOfST = 0;
                    }
                }
                else if (segment.Name == @"ISA")
                {
                    // put in the correct composite element terminator character
                    if (segment.Elements.Count > 15)
                    {
                        segment.Elements[15].DataValue = Delimiters.CompositeTerminatorCharacter.ToString();
                    }
                }
                else if (segment.Name == @"IEA")
                {
                    if (segment.Elements.Count > 0 && autoPlaceCorrectNumOfGS)
                    {
                        segment.Elements[0].DataValue = numberOfGS.ToString();
                        numberOfGS = 0;
                    }
                }

                // The builder is the only output here; GenerateEDIData turns it into EDIFileString
                // after the walk.
                sbEDIData.Append(segment.Name);
                int numOfElements = segment.Elements.Count;
                for (int y = 0; y < numOfElements; y++)
                {
                    LightWeightElement element = segment.Elements[y];
                    if (element.Composite)
                    {

                        sbEDIData.Append(Delimiters.ElementTerminatorCharacter);
                        
                        for (int z = 0, compositeCount = element.Elements.Count; z < compositeCount; z++)
                        {
                            LightWeightElement compositeChild = element.Elements[z];
                            
                            sbEDIData.Append(compositeChild.DataValue);
                            // if not the last element:
                            if (z + 1 < compositeCount)
                            {
                                sbEDIData.Append(Delimiters.CompositeTerminatorCharacter);
                            }
                        }
                        if (element.HasRepeatingCompositeElements)
                        {
                            foreach (List<LightWeightElement> repCompElement in element.RepeatingCompositeElements)
                            {
                                
                                sbEDIData.Append(Delimiters.RepetitionCharacter);
                                for (int z = 0; z < repCompElement.Count; z++)
                                {
                                    sbEDIData.Append(repCompElement[z].DataValue);
                                    if (z + 1 < repCompElement.Count)
                                    {
                                        sbEDIData.Append(Delimiters.CompositeTerminatorCharacter);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        sbEDIData.Append(Delimiters.ElementTerminatorCharacter);
                        sbEDIData.Append(element.DataValue);
                        if (element.HasRepeatingElements)
                        {
                            for (int z = 0; z < element.RepeatingElementsValues.Count; z++)
                            {
                                sbEDIData.Append(Delimiters.RepetitionCharacter);
                                sbEDIData.Append(element.RepeatingElementsValues[z]);
                            }
                        }
                    }
                }
                sbEDIData.Append(Delimiters.SegmentTerminatorCharacter);
                if (NewLineAfterSegment)
                {
                    sbEDIData.Append(Environment.NewLine);
                }
            }
        }


        #endregion Methods 

        #region XmlConverter class

        /// <summary>
        /// Internal class used to convert specific EDI Documents to
        /// XML format for export. Basic XML structure is of loops and segments
        /// but no segment or element details or segment names.
        /// </summary>
        private static class XmlConverter
        {
            #region Constants (8) 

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

            #endregion Constants 

            /// <summary>
            /// Lines in this converter end with a bare line feed on every platform.
            /// </summary>
            public const char RETURN_CHAR = '\n';
            #region Methods (2) 

            /// <summary>
            /// Builds Loop/Segment/Element markup in a string and parses it with LoadXml. Only the
            /// first top-level loop and its descendants are converted. With no loops, the result is
            /// an empty XmlDocument.
            /// </summary>
            public static XmlDocument ToXML(EDILightWeightDocument ediDoc)
            {
                XmlDocument doc = new XmlDocument();
                StringBuilder sbXML = new StringBuilder();
                string xml = "";
                int indent = 0;
                if (ediDoc.Loops.Count > 0)
                {
                    XML(ediDoc.Loops[0], sbXML, indent);
                    xml = sbXML.ToString();
                    doc.LoadXml(xml);
                }
                return doc;
            }


            private static void XML(LightWeightLoop loop, StringBuilder sbXML, int indent)
            {
                string spaces = "";
                // The loop runs indent + 1 times, so depths 0, 4 and 8 give one, five and nine
                // spaces. The spacing changes only layout, not the parsed structure.
                for (int x = 0; x <= indent; x++)
                {
                    spaces += " ";
                }
                Append(spaces + StartingLoop + loop.Name + "'>" + RETURN_CHAR, sbXML);

                for (int y = 0, numOfSegments = loop.Segments.Count; y < numOfSegments; y++)
                {
                    LightWeightSegment lightWeightSegment = loop.Segments[y];
                    Append(spaces + StartingSegment + lightWeightSegment.Name + "'>" + RETURN_CHAR, sbXML);
                    for (int z = 0, numOfElements = lightWeightSegment.Elements.Count; z < numOfElements; z++)
                    {
                        LightWeightElement element = lightWeightSegment.Elements[z];
                        if (!element.Composite)
                        {
                            Append(spaces + StartingElement + element.DataValue + EndingElementNoSpace + RETURN_CHAR, sbXML);
                        }
                        else
                        {
                            //append composite
                            Append(spaces + ElementCompositeTrue + RETURN_CHAR, sbXML);
                            for (int a = 0, numOfCompositeElements = element.Elements.Count; a < numOfCompositeElements; a++)
                            {
                                LightWeightElement compElement = element.Elements[a];
                                Append(spaces + StartingCompositeElement + compElement.DataValue + EndingCompositeElement + RETURN_CHAR, sbXML);
                            }
                            Append(spaces + EndingElement + RETURN_CHAR, sbXML);
                        }
                    }
                    Append(spaces + EndingSegment + RETURN_CHAR, sbXML);
                }
                if (loop.Loops != null && loop.Loops.Count > 0)
                {
                    // All children share one increased indent. Because indent is a parameter, the
                    // increase does not leak back to siblings of this loop.
                    indent += 4;
                }
                for (int x = 0, numOfLoops = loop.Loops == null ? 0 : loop.Loops.Count; x < numOfLoops; x++)
                {
                    XML(loop.Loops[x], sbXML, indent);
                }
                Append(spaces + EndingLoop + RETURN_CHAR, sbXML);
            }

            private static void Append(string text, StringBuilder sb)
            {
                        sb.Append(text);
            }
            #endregion Methods 
        }

        #endregion XmlConverter class

        #region Properties (12) 

        public DocumentCreator Creator
        {
            get ;
            set;
        }

        /// <summary>
        /// The top-level loops the generators walk in order. The XML converters read only the first
        /// entry.
        /// </summary>
        public List<LightWeightLoop> Loops
        {
            get { return loops; }
            set { loops = value; }
        }

        /// <summary>
        /// Gets or sets the document with/with the delimiters information.
        /// </summary>
        public Delimiters Delimiters
        {
            get { return delimiters; }
            set { delimiters = value; }
        }

        /// <summary>
        /// Gets or sets number of bytes to pre allocate in memory for the file. 
        /// The default is 2000 bytes. If the file being created is larger than this value
        ///  increase this number for performance purposes.
        /// </summary>
        public int FileBufferSize
        {
            // Passed as the initial StringBuilder capacity in both generators. A negative value
            // makes generation fail with an EDIDocumentException.
            get { return fileBufferSize; }
            set { fileBufferSize = value; }
        }

        /// <summary>
        /// When true, SE01 and UNT01 receive the running segment count. When false, they keep their
        /// own values and numSegments is not reset.
        /// </summary>
        public bool AutoPlaceCorrectNumOfSegments
        {
            get { return autoPlaceCorrectNumOfSegments; }
            set { autoPlaceCorrectNumOfSegments = value; }
        }

        /// <summary>
        /// When true, GE01 receives the number of ST segments in its group, and the ST counter
        /// restarts after each GE.
        /// </summary>
        public bool AutoPlaceCorrectNumOfST
        {
            get { return autoPlaceCorrectNumOfST; }
            set { autoPlaceCorrectNumOfST = value; }
        }

        /// <summary>
        /// Controls whether IEA01 receives the number of GS segments in the interchange.
        /// </summary>
        public bool AutoPlaceCorrectNumOfGT
        {
            get { return autoPlaceCorrectNumOfGS; }
            set { autoPlaceCorrectNumOfGS = value; }
        }

        /// <summary>
        /// Gets or sets the new line after segment.
        /// </summary>
        public bool NewLineAfterSegment { get; set; }

        /// <summary>
        /// Holds the text produced by the last completed generation. It can only be set within this
        /// assembly, and it keeps its old value when a call fails or the license check stops it.
        /// </summary>
        public string EDIFileString
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets the file stream.
        /// </summary>
        /// <value>The file stream.</value>
        public FileStream FileStream { get; set; }

        /// <summary>
        /// Gets or sets the edi file path.
        /// </summary>
        /// <value>The edi file path.</value>
        public string EDIFilePath { get { return ediFilePath; } set { ediFilePath = value; } }


        #endregion Properties 

   
    }

    #endregion EDILightWeightDocument class

    #region EDIXmlConverter class

    /// <summary>
    /// Converts either an EDILightWeightDocument or an EDIDocument, whichever the constructor
    /// received, to XML as an XmlDocument or as a file. Tag text comes from the string fields
    /// below, which CreateNodeStrings rebuilds from XmlConfigOptions before every conversion.
    /// </summary>
    public class EDIXmlConverter
    {
        #region Fields (13) 

        /// <summary>
        /// Default tag fragments. Each public ToXml call overwrites all ten through
        /// CreateNodeStrings before they are used, so the names from XmlConfigOptions are what
        /// appear in the output.
        /// </summary>
        private string
            EndingLoop = "</Loop>";

        private string
            StartingElement = "  <Element Name='";

        private string
            EndingSegment = "  </Segment>";

        private string
            EndingElement = "  </Element>";

        private string
            EndingElementNoSpace = "</Element>";

        private string StartingLoop = "<Loop Name='";
        private string StartingSegment = " <Segment Name='";
        private string StartingCompositeElement = "    <CompositeElement  Name='";

        private string
            EndingCompositeElement = "</CompositeElement>";

        private string
            ElementCompositeTrue = "  <Element Composite='True' Name='";

        /// <summary>
        /// Initial capacity for the StringBuilder in the in-memory conversions. The file
        /// conversions write through a StreamWriter and do not use it.
        /// </summary>
        private int fileBufferSize = 2000;

        #endregion Fields 

        #region Constructors (2) 

        /// <summary>
        /// Each instance gets one source property: this constructor sets EDILightWeight and leaves
        /// EDIDocument null, and the other constructor does the reverse. Both start with default
        /// XmlConfigOptions.
        /// </summary>
        public EDIXmlConverter(EDILightWeightDocument ediDocument)
        {
            if (ediDocument == null)
            {
                throw new ArgumentNullException("ediDocument");
            }
            this.EDILightWeight = ediDocument;
            this.XmlConfigOptions = new XmlConfigOptions();
        }

        public EDIXmlConverter(EDIDocument ediDocument)
        {
            if (ediDocument == null)
            {
                throw new ArgumentNullException("ediDocument");
            }
            this.EDIDocument = ediDocument;
            this.XmlConfigOptions = new XmlConfigOptions();
        }

        #endregion Constructors 

        #region Properties (9) 

        #region Public Properties

        /// <summary>
        /// Set by the in-memory conversions to the markup they parsed, or to an empty string when
        /// there were no loops. The file conversions leave it unchanged.
        /// </summary>
        public string EDIXMLFileString
        {
            get;
            internal set;
        }

        public int BufferSize
        {
            get { return fileBufferSize; }
            set { fileBufferSize = value; }
        }

        #endregion Public Properties

        #region Private Properties

        private EDILightWeightDocument EDILightWeight { get; set; }

        private EDIDocument EDIDocument { get; set; }

        private Collection<LightWeightLoop> Loops { get; set; }

        /// <summary>
        /// Read at the start of every conversion. Replacing it after construction changes the tag
        /// names, the Indent setting and, where one is written, the header line of the next ToXml
        /// call.
        /// </summary>
        public XmlConfigOptions XmlConfigOptions { get; set; }


        #endregion Private Properties
        #endregion Properties 

        #region Methods (15) 

        /// <summary>
        /// Converts the object in the constructor to an XML document with raw Segment and Element data
        /// </summary>
        /// <returns></returns>
        public XmlDocument ToXml()
        {
            // Tag strings are rebuilt first so they reflect the current options. A converter built
            // from an EDILightWeightDocument takes the first branch; otherwise the EDIDocument
            // path runs.
            this.CreateNodeStrings();
            if (this.EDILightWeight != null)
            {
                return this.ToXMLEDILightWeightDocument();
            }
            return ToXmlRegular();
        }

        public void ToXml(string file)
        {
            if (String.IsNullOrEmpty(file))
            {
                // An empty or null name is rejected before any tag strings are built or any file
                // is opened.
                throw new ArgumentNullException("file", "filename cannot be null or empty");
            }
            this.CreateNodeStrings();
            if (this.EDILightWeight != null)
            {
                this.ToXMLEDILightWeightDocumentFile(file);
                return;
            }
            if (this.EDIDocument != null)
            {
                this.ToXmlRegularFile(file);
                return;
            }
        }
        /// <summary>
        /// This string version writes no header node, unlike the file version and the EDIDocument
        /// string version. EDIXMLFileString is set to the markup, or to an empty string when there
        /// are no loops and an empty XmlDocument is returned.
        /// </summary>
        private XmlDocument ToXMLEDILightWeightDocument()
        {
            XmlDocument doc = new XmlDocument();
            StringBuilder sbXML = new StringBuilder(this.BufferSize);
            string xml = "";
            int indent = 0;
            if (EDILightWeight.Loops.Count > 0)
            {
                this.XMLEDILightWeightDocument(EDILightWeight.Loops[0], sbXML, indent);
                xml = sbXML.ToString();
                doc.LoadXml(xml);
            }
            this.EDIXMLFileString = xml;
            return doc;
        }

        /// <summary>
        /// Writes one loop recursively: the opening tag, each segment with its elements, the child
        /// loops at a deeper indent, then the closing tag. The XML nesting therefore follows the
        /// loop tree.
        /// </summary>
        private void XMLEDILightWeightDocument(LightWeightLoop loop, StringBuilder sbXML, int indent)
        {
            string spaces = "";
            // With Indent off, each line starts at the column given by the fragment strings
            // themselves. With Indent on, indent + 1 spaces are added, so depths 0, 4 and 8 get
            // one, five and nine extra spaces.
            if (this.XmlConfigOptions.Indent)
            {
                for (int x = 0; x <= indent; x++)
                {
                    spaces += " ";
                }
            }
            sbXML.AppendLine(spaces + StartingLoop + loop.Name + "'>");
            for (int y = 0, numOfSegments = loop.Segments.Count; y < numOfSegments; y++)
            {
                LightWeightSegment lightWeightSegment = loop.Segments[y];
                sbXML.AppendLine(spaces + StartingSegment + lightWeightSegment.Name + "'>");
                for (int z = 0, numOfElements = lightWeightSegment.Elements.Count; z < numOfElements; z++)
                {
                    // Element names are the segment name plus the 1-based position in two digits:
                    // the third element of N1 is named N103, and position 10 gives N110. Values
                    // pass through SecurityElement.Escape, which turns <, >, &, " and ' into
                    // entity references so LoadXml can parse them.
                    LightWeightElement element = lightWeightSegment.Elements[z];
                    if (!element.Composite)
                    {
                        // escape the data values in the element
                        sbXML.AppendLine(spaces + StartingElement + lightWeightSegment.Name + (z + 1).ToString("D2") + "'>" + SecurityElement.Escape(element.DataValue) + EndingElementNoSpace);
                    }
                    else
                    {
                        //append composite

                        sbXML.AppendLine(spaces + ElementCompositeTrue + lightWeightSegment.Name + (z + 1).ToString("D2") + "'>");
                        // Composite parts are named C01, C02 and so on by their position inside
                        // the composite, without the segment name.
                        for (int a = 0, numOfCompositeElements = element.Elements.Count; a < numOfCompositeElements; a++)
                        {
                            LightWeightElement compElement = element.Elements[a];
                            // escape the data values in the element
                            sbXML.AppendLine(spaces + StartingCompositeElement + "C" + (a + 1).ToString("D2") + "'>" + SecurityElement.Escape(compElement.DataValue) + EndingCompositeElement);
                        }
                        sbXML.AppendLine(spaces + EndingElement);
                    }
                }
                sbXML.AppendLine(spaces + EndingSegment);
            }
            // Only the child loops use the deeper indent. The closing tag below uses this loop's
            // spaces, which were computed before the increase.
            if (loop.Loops != null && loop.Loops.Count > 0)
            {
                indent += 4;
            }
            for (int x = 0, numOfLoops = loop.Loops == null ? 0 : loop.Loops.Count; x < numOfLoops; x++)
            {
                LightWeightLoop sub = loop.Loops[x];
                this.XMLEDILightWeightDocument(sub, sbXML, indent);
            }
            sbXML.AppendLine(spaces + EndingLoop);
        }

        private void ToXMLEDILightWeightDocumentFile(string filename)
        {
            if (String.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename", "filename cannot be null or empty");
            }
            // Nothing is opened when there are no loops, so an existing file at that path is left
            // untouched. Otherwise the writer, with append set to false, creates or overwrites the
            // file, writes the configured header line, then the first top-level loop and its
            // descendants.
            if (this.EDILightWeight.Loops != null && this.EDILightWeight.Loops.Count > 0)
            {
                StreamWriter stream = null;
                try
                {
                    stream = new StreamWriter(filename, false);
                    int indent = 0;
                    stream.WriteLine(this.XmlConfigOptions.HeaderNode);
                    XMLEDILightWeightDocumentFile(this.EDILightWeight.Loops[0], stream, indent);
                    stream.Flush();
                }
                catch (Exception exc)
                {
                    throw exc;
                }
                finally
                {
                    // The finally block disposes the writer, closing the file whether or not
                    // writing failed.
                    if (stream != null)
                    {
                        stream.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Streams the same lines XMLEDILightWeightDocument would append, with the same element
        /// naming, escaping and Indent handling, directly to the writer instead of building a
        /// string.
        /// </summary>
        private void XMLEDILightWeightDocumentFile(LightWeightLoop loop, StreamWriter writer, int indent)
        {
            string spaces = "";
            if (this.XmlConfigOptions.Indent)
            {
                for (int x = 0; x <= indent; x++)
                {
                    spaces += " ";
                }
            }
            writer.WriteLine(spaces + StartingLoop + loop.Name + "'>");
            for (int y = 0, numOfSegments = loop.Segments.Count; y < numOfSegments; y++)
            {
                LightWeightSegment lightWeightSegment = loop.Segments[y];
                writer.WriteLine(spaces + StartingSegment + lightWeightSegment.Name + "'>");
                for (int z = 0, numOfElements = lightWeightSegment.Elements.Count; z < numOfElements; z++)
                {
                    LightWeightElement element = lightWeightSegment.Elements[z];
                    if (!element.Composite)
                    {
                        // escape the data values in the element
                        writer.WriteLine(spaces + StartingElement + lightWeightSegment.Name + (z + 1).ToString("D2") + "'>" + SecurityElement.Escape(element.DataValue) + EndingElementNoSpace);
                    }
                    else
                    {
                        //append composite

                        writer.WriteLine(spaces + ElementCompositeTrue + lightWeightSegment.Name + (z + 1).ToString("D2") + "'>");
                        for (int a = 0, numOfCompositeElements = element.Elements.Count; a < numOfCompositeElements; a++)
                        {
                            LightWeightElement compElement = element.Elements[a];
                            // escape the data values in the element
                            writer.WriteLine(spaces + StartingCompositeElement + "C" + (a + 1).ToString("D2") + "'>" + SecurityElement.Escape(compElement.DataValue) + EndingCompositeElement);
                        }
                        writer.WriteLine(spaces + EndingElement);
                    }
                }
                writer.WriteLine(spaces + EndingSegment);
            }
            if (loop.Loops != null && loop.Loops.Count > 0)
            {
                indent += 4;
            }
            for (int x = 0, numOfLoops = loop.Loops == null ? 0 : loop.Loops.Count; x < numOfLoops; x++)
            {
                LightWeightLoop sub = loop.Loops[x];
                XMLEDILightWeightDocumentFile(sub, writer, indent);
            }
            writer.WriteLine(spaces + EndingLoop);
        }

        private XmlDocument ToXmlRegular()
        {
            XmlDocument doc = new XmlDocument();
            StringBuilder sbXML = new StringBuilder(this.BufferSize);
            string xml = "";
            int indent = 0;
            if (this.EDIDocument.Loops.Count > 0)
            {
                // Unlike the lightweight string path, the header node goes first, followed by a
                // line feed, so it must be text that LoadXml accepts at the start of a document.
                sbXML.Append(this.XmlConfigOptions.HeaderNode + "\n");
                this.ToXmlRegular(this.EDIDocument.Loops[0], sbXML, indent);
                xml = sbXML.ToString();
                doc.LoadXml(xml);
            }
            this.EDIXMLFileString = xml;
            return doc;
        }

        /// <summary>
        /// Uses the same layout and naming as XMLEDILightWeightDocument, but over Loop, DataSegment
        /// and DataElement. loop.Loops is read without a null check, so every Loop reached here
        /// needs a non-null child list.
        /// </summary>
        private void ToXmlRegular(Loop loop, StringBuilder sbXML, int indent)
        {
            string spaces = "";
            if (this.XmlConfigOptions.Indent)
            {
                for (int x = 0; x <= indent; x++)
                {
                    spaces += " ";
                }
            }
            sbXML.AppendLine(spaces + StartingLoop + loop.Name + "'>");
            for (int y = 0, numOfSegments = loop.Segments.Count; y < numOfSegments; y++)
            {
                DataSegment lightWeightSegment = loop.Segments[y];
                sbXML.AppendLine(spaces + StartingSegment + lightWeightSegment.Name + "'>");
                for (int z = 0, numOfElements = lightWeightSegment.Elements.Count; z < numOfElements; z++)
                {
                    DataElement element = lightWeightSegment.Elements[z];
                    if (!element.Composite)
                    {
                        // escape the data values in the element
                        sbXML.AppendLine(spaces + StartingElement + lightWeightSegment.Name + (z + 1).ToString("D2") + "'>" + SecurityElement.Escape(element.DataValue) + EndingElementNoSpace);
                    }
                    else
                    {
                        //append composite

                        sbXML.AppendLine(spaces + ElementCompositeTrue + lightWeightSegment.Name + (z + 1).ToString("D2") + "'>");
                        for (int a = 0, numOfCompositeElements = element.Elements.Count; a < numOfCompositeElements; a++)
                        {
                            DataElement compElement = element.Elements[a];
                            // escape the data values in the element
                            sbXML.AppendLine(spaces + StartingCompositeElement + "C" + (a + 1).ToString("D2") + "'>" + SecurityElement.Escape(compElement.DataValue) + EndingCompositeElement);
                        }
                        sbXML.AppendLine(spaces + EndingElement);
                    }
                }
                sbXML.AppendLine(spaces + EndingSegment);
            }
            if (loop.Loops.Count > 0)
            {
                indent += 4;
            }
            for (int x = 0, numOfLoops = loop.Loops.Count; x < numOfLoops; x++)
            {
                Loop sub = loop.Loops[x];
                this.ToXmlRegular(sub, sbXML, indent);
            }
            sbXML.AppendLine(spaces + EndingLoop);
        }

        private void ToXmlRegularFile(string filename)
        {
            if (String.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename", "filename cannot be null or empty");
            }
            // As in the lightweight file path, no file is opened when the document has no loops.
            // Otherwise the file is overwritten with the header line followed by the first loop's
            // tree.
            if (this.EDIDocument.Loops.Count > 0)
            {
                StreamWriter writer = null;
                try
                {
                    writer = new StreamWriter(filename, false);
                    int indent = 0;
                    writer.WriteLine(this.XmlConfigOptions.HeaderNode);
                    ToXmlRegularFile(this.EDIDocument.Loops[0], writer, indent);
                    writer.Flush();
                }
                catch (Exception exc)
                {
                    throw exc;
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Dispose();
                    }
                }
            }
        }

        private void ToXmlRegularFile(Loop loop, StreamWriter writer, int indent)
        {
            string spaces = "";
            // Each pass adds two spaces and there are indent + 1 passes, so depths 0, 4 and 8
            // start at two, ten and eighteen spaces. This padding is applied whether or not
            // XmlConfigOptions.Indent is set.
            for (int x = 0; x <= indent; x++)
            {
                spaces += " ";
                spaces += " ";
            }
            writer.WriteLine(spaces + StartingLoop + loop.Name + "'>");
            for (int y = 0, numOfSegments = loop.Segments.Count; y < numOfSegments; y++)
            {
                DataSegment lightWeightSegment = loop.Segments[y];
                writer.WriteLine(spaces + StartingSegment + lightWeightSegment.Name + "'>");
                for (int z = 0, numOfElements = lightWeightSegment.Elements.Count; z < numOfElements; z++)
                {
                    DataElement element = lightWeightSegment.Elements[z];
                    if (!element.Composite)
                    {
                        // escape the data values in the element
                        writer.WriteLine(spaces + StartingElement + lightWeightSegment.Name + (z + 1).ToString("D2") + "'>" + SecurityElement.Escape(element.DataValue) + EndingElementNoSpace);
                    }
                    else
                    {
                        //append composite

                        writer.WriteLine(spaces + ElementCompositeTrue + lightWeightSegment.Name + (z + 1).ToString("D2") + "'>");
                        for (int a = 0, numOfCompositeElements = element.Elements.Count; a < numOfCompositeElements; a++)
                        {
                            DataElement compElement = element.Elements[a];
                            // escape the data values in the element
                            writer.WriteLine(spaces + StartingCompositeElement + "C" + (a + 1).ToString("D2") + "'>" + SecurityElement.Escape(compElement.DataValue) + EndingCompositeElement);
                        }
                        writer.WriteLine(spaces + EndingElement);
                    }
                }
                writer.WriteLine(spaces + EndingSegment);
            }
            if (loop.Loops.Count > 0)
            {
                indent += 4;
            }
            for (int x = 0, numOfLoops = loop.Loops.Count; x < numOfLoops; x++)
            {
                Loop sub = loop.Loops[x];
                ToXmlRegularFile(sub, writer, indent);
            }
            writer.WriteLine(spaces + EndingLoop);
        }

        /// <summary>
        /// Builds every tag fragment from the configured node names. With a loop node name of Loop,
        /// the pair becomes &lt;Loop Name=' and &lt;/Loop&gt;. The names are used as given, so they
        /// must be valid XML names for LoadXml to accept the result.
        /// </summary>
        private void CreateNodeStrings()
        {
            XmlConfigOptions options = this.XmlConfigOptions;
            string loopNode = options.LoopNodeName;
            string segNode = options.SegmentNodeName;
            string elemNode = options.ElementNodeName;
            string cmpNode = options.CompositeElementNodeName;

            StartingLoop = "<" + loopNode + " Name='";
            EndingLoop = "</" + loopNode + ">";
            StartingSegment = " <" + segNode + " Name='";
            EndingSegment = "  </" + segNode + ">";
            StartingElement = "  <" + elemNode + " Name='";
            EndingElement = "  </" + elemNode + ">";
            ElementCompositeTrue = "  <" + elemNode + " Composite='True' Name='";
            StartingCompositeElement = "    <" + cmpNode + " Name='";
            EndingCompositeElement = "</" + cmpNode + ">";
            EndingElementNoSpace = "</" + elemNode + ">";
        }
        #endregion Methods 
    }

    #endregion EDIXmlConverter class
}
