/*
 * Reads a line-based rules text split into sections with fixed header lines, and turns it into
 * lookup tables plus a tree of Loop, DataSegment and DataElement objects used for EDI validation.
 * Parse clears all state through Reset, picks the source through ConnectToFile, and then reads the
 * sections in a fixed order. Each section consumes lines through GetNextLine until it sees the
 * header of a section that may follow it. The single EDI FILE STRUCTURE line is parsed by the
 * recursive ParseStructure into a LoopSchema tree, and this assigns every segment occurrence an
 * ordinal number that the later sections use as a position. After reading, BuildLoop and Build
 * walk that tree and merge definitions, masks, code lists, descriptions, formats, counters,
 * summaries and equalities into the runtime objects by matching those ordinal positions. Failures
 * are passed to OnErrorOccurred when it is subscribed and errors are not suppressed; otherwise
 * they are thrown.
 */
using SolnoVel.Rules;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.ComponentModel;

namespace SolnoVel
{
    /// <summary>
    /// A designer Component that owns all parse state in its fields, so one instance handles one
    /// Parse at a time; each Parse starts by clearing the previous result.
    /// </summary>
    public sealed class EDIRulesReader : Component
    {
        /// <summary>
        /// When true, TriggerErrorEvent reports nothing and returns false, so Parse rethrows its
        /// failures.
        /// </summary>
        private bool suppressError;
        /// <summary>
        /// The unconsumed remainder of the EDI FILE STRUCTURE line; ParseStructure removes
        /// characters from its front while recursing.
        /// </summary>
        private String structureLine = "";
        /// <summary>
        /// Loop counter: Reset sets it to 1 for the root loop, and BuildLoop adds one for each
        /// child loop, so after a parse it equals the total number of loops.
        /// </summary>
        private int loopNumber;
        /// <summary>
        /// Number of segments built so far by Build; it is the numerator of the progress value
        /// reported during the tree build.
        /// </summary>
        private int segmentNumber;
        /// <summary>
        /// Root of the runtime loop tree created by Parse and exposed through Schema; it stays null
        /// until the first Parse gets that far.
        /// </summary>
        private Loop parent;
        /// <summary>
        /// Root of the schema tree that ParseStructure fills from the structure line and that
        /// BuildLoop later walks.
        /// </summary>
        private LoopSchema mainSchema = new LoopSchema();
        /// <summary>
        /// Running segment ordinal assigned in structure order, starting at 1; after ParseStructure
        /// it equals the total number of segment occurrences.
        /// </summary>
        private int segmentOrdinalNumber = 0;
        /// <summary>
        /// Reader over the full rules text, created by ConnectToFile and read line by line through
        /// GetNextLine.
        /// </summary>
        private StringReader reader;
        /// <summary>
        /// Count of non-blank, non-comment lines returned so far; it is reported in the exception
        /// text when Parse fails.
        /// </summary>
        private int lineNumber = 0;
        /// <summary>
        /// Set by GetNextLine once the reader has no more characters; only the description and
        /// sample sections test it.
        /// </summary>
        private bool EOF;
        /// <summary>
        /// Element definitions keyed by element number; Build looks elements up here with the
        /// indexer.
        /// </summary>
        private readonly SortedDictionary<Int32, Element> elements = new SortedDictionary<Int32, Element>();
        /// <summary>
        /// Segment definitions keyed by segment name; they hold element schemas, masks, constraints
        /// and self rules.
        /// </summary>
        private readonly SortedDictionary<String, Segment> segments = new SortedDictionary<String, Segment>();
        /// <summary>
        /// Composite element definitions keyed by name; they are passed to the segment parser so
        /// that segments can refer to composites.
        /// </summary>
        private readonly SortedDictionary<String, Segment> compositeSegments = new SortedDictionary<String, Segment>();
        /// <summary>
        /// Segment schemas keyed by the ordinal that ParseStructure assigns; rules are attached to
        /// the entry for their dependent segment ordinal.
        /// </summary>
        private readonly Dictionary<Int32, SegmentSchema> segmentSchemas = new Dictionary<Int32, SegmentSchema>();
        /// <summary>
        /// Code lists keyed by list name, either written inline or loaded from an external file.
        /// </summary>
        private readonly Dictionary<String, CodeList> codeLists = new Dictionary<String, CodeList>();
        /// <summary>
        /// Named format strings from the FORMATS section; ExtractFormatList receives them to
        /// resolve element formats.
        /// </summary>
        private readonly Dictionary<String, String> elementFormats = new Dictionary<String, String>();
        /// <summary>
        /// Per-element code restrictions keyed by element number; GetCodeList looks inside each one
        /// by a (segment, element, component) tuple.
        /// </summary>
        private readonly Dictionary<Int32, ElementCodeList> elementCodes = new Dictionary<int, ElementCodeList>();
        /// <summary>
        /// Per-position element descriptions keyed by element number; the int GetElementDescription
        /// overloads look inside each one by tuple.
        /// </summary>
        private readonly Dictionary<Int32, ElementDescriptionList> elementDescriptions = new Dictionary<int, ElementDescriptionList>();
        /// <summary>
        /// Element formats grouped under the element number written as a string; several lines for
        /// the same element append to one collection.
        /// </summary>
        private readonly Dictionary<String, Collection<ElementFormatting>> elementFormattings = new Dictionary<string, Collection<ElementFormatting>>();
        /// <summary>
        /// Unique-on-repetition entries grouped under the element number as a string, in the same
        /// way as the formats.
        /// </summary>
        private readonly Dictionary<String, Collection<ElementUniqueValues>> elementUniques = new Dictionary<string, Collection<ElementUniqueValues>>();
        /// <summary>
        /// Summary definitions keyed by the summary (parent) position; Build looks them up with
        /// keys such as "5:3" or "5:3:2".
        /// </summary>
        private readonly Dictionary<String, SummaryElementInfo> summaryElementsInfos = new Dictionary<string, SummaryElementInfo>();
        /// <summary>
        /// Reverse summary index: each child position key maps to every summary parent that
        /// includes it, along with that child's operator and rule.
        /// </summary>
        private readonly Dictionary<String, List<SummaryParentElementPosition>> summaryChildrenInfos = new Dictionary<string, List<SummaryParentElementPosition>>();
        /// <summary>
        /// Equality definitions keyed by "segment:element", or "segment:element:component" when the
        /// component position is not zero.
        /// </summary>
        private readonly Dictionary<String, EqualityElementInfo> equalityElementsInfos = new Dictionary<String, EqualityElementInfo>();
        /// <summary>
        /// Key/value pairs from FILE DATA; FileData and RuleFileData both expose this same
        /// dictionary, and the setter can replace it.
        /// </summary>
        private Dictionary<String, String> fileData = new Dictionary<String, String>();
        /// <summary>
        /// Counter element positions grouped by element number; Build compares each position's
        /// ToString text with the current position.
        /// </summary>
        private readonly Dictionary<Int32, Collection<ElementPosition>> elementCounters = new Dictionary<int, Collection<ElementPosition>>();
        /// <summary>
        /// Loop descriptions keyed by loop ID; when an ID repeats, the first one read is kept.
        /// </summary>
        private readonly Dictionary<String, String> loopDescriptions = new Dictionary<String, String>();
        /// <summary>
        /// Segment descriptions keyed by segment name and then by segment ordinal, so separate
        /// occurrences of one segment can carry different text.
        /// </summary>
        private readonly Dictionary<String, Dictionary<int, String>> segmentDescriptions = new Dictionary<string, Dictionary<int, string>>();
        /// <summary>
        /// The display lists hold the raw left and right sides of the rule, equality, summary and
        /// counter lines, for showing them rather than for validation.
        /// </summary>
        private readonly List<RuleDisplay> rules = new List<RuleDisplay>();
        private readonly List<ElementEqualityDisplay> elementEqualities = new List<ElementEqualityDisplay>();
        private readonly List<SummaryDisplay> summaries = new List<SummaryDisplay>();
        private readonly List<ElementCounterDisplay> elementCounterDisplays = new List<ElementCounterDisplay>();
        /// <summary>
        /// The current line of input; it is kept in a field so the catch block in Parse can report
        /// it.
        /// </summary>
        private String line = "";
        /// <summary>
        /// Raised with a percentage: fixed steps up to 44 while sections are read, then 50 to 100
        /// while the tree is built.
        /// </summary>
        public event GeneralEvent ProgressChanged;
        public delegate void GeneralEvent(int progress);

        /// <summary>
        /// When this has a subscriber and errors are not suppressed, failures are reported here
        /// instead of being thrown.
        /// </summary>
        public event ErrorEvent OnErrorOccurred;
        public delegate void ErrorEvent(object sender, EDIRulesReaderEventArg e);

        /// <summary>
        /// Blank strings mean that no inline data and no path are set; Parse then needs
        /// EDIRulesFile or one of these to be set before it runs.
        /// </summary>
        public EDIRulesReader()
        {
            EDIRulesFileData = "";
            EDIRulesFilePath = "";
        }

        /// <summary>
        /// Adds the reader to a designer container so that it is disposed with that container.
        /// </summary>
        public EDIRulesReader(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Only stores the path; nothing is read until Parse runs.
        /// </summary>
        public EDIRulesReader(String ediRuleFilePath)
        {
            EDIRulesFileData = "";
            EDIRulesFilePath = ediRuleFilePath;
        }

        public Dictionary<String, String> LoopDescriptions
        {
            get { return loopDescriptions; }
        }

        /// <summary>
        /// Returns null for an unknown loop name, because TryGetValue resets the out variable to
        /// default.
        /// </summary>
        internal String GetLoopDescription(String loopName)
        {
            String description = "";
            loopDescriptions.TryGetValue(loopName, out description);
            return description;
        }


        /// <summary>
        /// elementNumber is 1-based; zero, negative or out-of-range numbers, and a null segment or
        /// element, all give "".
        /// </summary>
        internal String GetElementDescription(DataSegment segment, int elementNumber)
        {
            if (elementNumber - 1 < 0)
            {
                return "";
            }

            if (segment != null)
            {
                if (elementNumber - 1 < segment.Elements.Count)
                {
                    DataElement element = segment.Elements[elementNumber - 1];
                    if (element != null)
                    {
                        return element.Description;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Both positions are 1-based; it returns "" unless the element is a composite and
        /// compositeElement points to one of its components, so compositeElement 0 gives "".
        /// </summary>
        internal String GetElementDescription(DataSegment segment, int elementNumber, int compositeElement)
        {
            if (elementNumber - 1 < 0)
            {
                return "";
            }

            if (segment != null)
            {
                if (elementNumber - 1 < segment.Elements.Count)
                {
                    DataElement element = segment.Elements[elementNumber - 1];
                    if (element != null)
                    {
                        if (element.Composite)
                        {
                            if (compositeElement != 0)
                            {
                                if (compositeElement - 1 < element.Elements.Count)
                                {
                                    return element.Elements[compositeElement - 1].Description;
                                }
                            }
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Looks up the description by segment name and then by the segment's ordinal, because a
        /// segment can be described separately at each place in the structure.
        /// </summary>
        internal String GetSegmentDescription(DataSegment segment)
        {
            if (segment != null)
            {
                Dictionary<int, string> occurrences = null;
                String description = null;
                if (segmentDescriptions.TryGetValue(segment.Name, out occurrences))
                {
                    if (occurrences.TryGetValue(segment.OrdinalNumber, out description))
                    {
                        return description;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Filled only when the input has a SAMPLE DATA section; Reset does not clear it, so a
        /// value from an earlier parse stays when a later input has no such section.
        /// </summary>
        public List<String> SampleData { get; set; }

        /// <summary>
        /// Set to true only after every section has been read and the tree is built; it stays false
        /// after any error, including one a handler has taken.
        /// </summary>
        public bool Parsed { get; private set; }

        internal bool SuppressErrors
        {
            get
            {
                return suppressError;
            }
            set
            {
                suppressError = value;
            }
        }

        /// <summary>
        /// Counts the root loop plus every child loop made by BuildLoop; before any Parse it is 0,
        /// because Reset has not yet set it to 1.
        /// </summary>
        public int NumberOfLoopsCreated
        {
            get
            {
                return loopNumber;
            }
        }
        internal LoopSchema MainSchema
        {
            get
            {
                return mainSchema;
            }
            set
            {
                mainSchema = value;
            }
        }

        public List<ElementCounterDisplay> ElementCounterDisplays
        {
            get
            {
                return elementCounterDisplays;
            }
        }
        public List<SummaryDisplay> Summaries
        {
            get
            {
                return summaries;
            }
        }

        public List<ElementEqualityDisplay> ElementEqualities
        {
            get
            {
                return elementEqualities;
            }
        }


        public List<RuleDisplay> Rules
        {
            get
            {
                return rules;
            }
        }

        public SortedDictionary<Int32, Element> Elements
        {
            get { return elements; }
        }

        public SortedDictionary<String, Segment> Segments
        {
            get { return segments; }
        }

        /// <summary>
        /// Setting this replaces the dictionary that FileData also returns, and the next Reset
        /// clears whatever dictionary was set.
        /// </summary>
        public Dictionary<String, String> RuleFileData
        {
            get { return fileData; }

            set { fileData = value; }
        }

        public SortedDictionary<String, Segment> CompositesSegments
        {
            get { return compositeSegments; }
        }

        public Dictionary<Int32, ElementCodeList> ElementCodes
        {
            get { return elementCodes; }
        }

        public Dictionary<Int32, SegmentSchema> SegmentSchemas
        {
            get { return segmentSchemas; }
        }

        public Dictionary<String, String> FileData
        {
            get { return fileData; }
        }

        public Dictionary<String, CodeList> CodeLists
        {
            get { return codeLists; }
        }

        public Dictionary<String, String> ElementFormats
        {
            get { return elementFormats; }
        }

        /// <summary>
        /// The runtime loop tree from the last successful build.
        /// </summary>
        public Loop Schema
        {
            get { return parent; }
        }

        /// <summary>
        /// Besides naming the file to read, its directory is where external code list files are
        /// looked for.
        /// </summary>
        public String EDIRulesFilePath { get; set; }

        public Stream EDIRulesFile { get; set; }

        public String EDIRulesFileData { get; set; }

        /// <summary>
        /// Source priority is inline data first, then the stream, then the path. A data string made
        /// only of whitespace counts as absent. The whole text is read into memory, and disposing
        /// the StreamReader also closes EDIRulesFile, so that stream can't be read again.
        /// </summary>
        private void ConnectToFile()
        {
            if (!String.IsNullOrWhiteSpace(EDIRulesFileData))
            {
                reader = new StringReader(EDIRulesFileData);
                return;
            }

            if (EDIRulesFile != null)
            {
                using (TextReader textReader = new StreamReader(EDIRulesFile))
                {
                    String text = textReader.ReadToEnd();
                    reader = new StringReader(text);
                }
            }
            else
            {
                using (TextReader textReader = new StreamReader(EDIRulesFilePath))
                {
                    String text = textReader.ReadToEnd();
                    reader = new StringReader(text);
                }
            }
        }

        /// <summary>
        /// Disposes the reader that ConnectToFile created.
        /// </summary>
        private void CloseFile()
        {
            reader.Dispose();
        }

        /// <summary>
        /// Returns the next trimmed line, skipping lines that are empty after trimming or that
        /// begin with "//". When input runs out it sets EOF and returns the last line it read
        /// during this call, or "" if it read none.
        /// </summary>
        private String GetNextLine()
        {
            String line = null;
            bool next = true;
            do
            {
                if (reader.Peek() != -1)
                {
                    line = reader.ReadLine().Trim();
                    // Keep reading while the line is a comment or blank, so that callers only ever
                    // see content lines and headers.
                    next = line.StartsWith("//") || line == ("");
                }
                else
                {
                    EOF = true;
                    break;
                }
            } while (next);
            // Incremented once for each returned line, so skipped blank and comment lines are not
            // counted.
            lineNumber++;
            return line ?? "";
        }

        [Conditional("DEBUG")]
        private void Log(String message)
        {
        }

        /// <summary>
        /// Recursive descent over structureLine. '{' opens a loop whose header is "ID:max" up to
        /// the first '[', followed by "[segment]" tokens; '}' closes the current loop and moves to
        /// its parent. For "{H:1[AAA,M,1]{L1:&gt;1[BBB,O,2]}}" it creates loop H with AAA (ordinal
        /// 1), then child L1 with BBB (ordinal 2), then the two '}' climb back to the root and the
        /// empty remainder ends the recursion.
        /// </summary>
        private void ParseStructure(LoopSchema parentLoopSchema)
        {
            if (structureLine.Length > 0 && structureLine[0] == '}')
            {
                structureLine = structureLine.Substring(1, structureLine.Length - 1);
                // Closing a loop moves the context up one level, so the text that follows is
                // attached to the enclosing loop.
                parentLoopSchema = parentLoopSchema.Parent;
                ParseStructure(parentLoopSchema);
                return;
            }

            if (structureLine.Length > 0 && structureLine[0] == '{')
            {
                structureLine = structureLine.Substring(1, structureLine.Length - 1);
                LoopSchema loop = new LoopSchema();
                parentLoopSchema.Loops.Add(loop);
                loop.Parent = parentLoopSchema;
                // The loop header ends at the first '[', so a loop has to list at least one
                // segment before any nested loop.
                int braceIndex = structureLine.IndexOf('[');
                String loopData = structureLine.Substring(0, braceIndex);
                // "L1:>1" gives an indefinitely repeating loop L1, while "H:1" gives Max = 1;
                // anything else after the colon must convert to an int.
                String[] loopInfo = loopData.Split(new char[] { ':' });

                loop.LoopID = loopInfo[0];
                if (loopInfo[1] == ">1")
                {
                    loop.Indefinite = true;
                }
                else
                {
                    loop.Max = Convert.ToInt32(loopInfo[1]);
                }

                // Cut the header off so that the remaining text begins with the first "[segment]"
                // token.
                structureLine = structureLine.Substring(braceIndex, structureLine.Length - braceIndex);
                while (!structureLine.StartsWith("{"))
                {
                    int segmentDataStartIndex = structureLine.IndexOf('[');
                    int segmentDataEndIndex = structureLine.IndexOf(']');
                    String regularSegment;
                    // The remaining text starts with '[' here, so the start index is 0 and
                    // segmentDataEndIndex + 1 characters cover the whole "[...]" token; the two
                    // removals then strip the brackets, leaving for example "AAA,M,1".
                    String segmentData = structureLine.Substring(segmentDataStartIndex, (segmentDataEndIndex + 1)).Remove(0, 1);
                    regularSegment = segmentData.Remove(segmentData.Length - 1, 1);
                    // Fields are name, then usage letter, then maximum occurrences; the last two
                    // are optional.
                    String[] segmentInfo = regularSegment.Split(new char[] { ',' });

                    SegmentSchema segment = new SegmentSchema();

                    // A '+' prefix marks the only segment in its loop and must come before '#' for
                    // both marks to be recognised.
                    if (segmentInfo[0][0] == '+')
                    {
                        segmentInfo[0] = segmentInfo[0].Substring(1);
                        segment.OnlySegmentInLoop = true;

                    }
                    // A '#' prefix marks a segment loop; Build then points the segment back to its
                    // containing Loop.
                    if (segmentInfo[0][0] == '#')
                    {
                        segmentInfo[0] = segmentInfo[0].Substring(1);
                        segment.IsSegmentLoop = true;
                    }

                    // "AAA*2" selects mask 2 of segment AAA, and "AAA*2-X" also records position
                    // X. In both forms the base name must already be in the segment definitions.
                    if (segmentInfo[0].Contains("*"))
                    {
                        String[] segmentMaskInfo = segmentInfo[0].Split(new char[] { '*' });
                        if (!segments.ContainsKey(segmentMaskInfo[0]))
                        {
                            throw new Exception("Segment " + segmentMaskInfo[0] + " not listed in segments dictionary");
                        }
                        segment.Name = segmentMaskInfo[0];
                        // The mask number is 1-based; Build reads Masks[MaskNumber - 1].
                        if (segmentMaskInfo[1].Contains("-"))
                        {
                            String[] maskSegmentPositionSplit = segmentMaskInfo[1].Split(new char[] { '-' });
                            segment.MaskNumber = Convert.ToInt32(maskSegmentPositionSplit[0]);
                            segment.Position = maskSegmentPositionSplit[1];
                        }
                        else
                        {
                            segment.MaskNumber = Convert.ToInt32(segmentMaskInfo[1]);
                        }
                    }
                    else if (segmentInfo[0].Contains("-"))
                    {
                        // "AAA-X" is an alias form: it gives the same segment definition with a
                        // position tag and no mask.
                        String[] segmentAliasSplit = segmentInfo[0].Split(new char[] { '-' });
                        if (!segments.ContainsKey(segmentAliasSplit[0]))
                        {
                            throw new Exception("Segment " + segmentAliasSplit[0] + " not listed in segments dictionary");
                        }
                        segment.Name = segmentAliasSplit[0];
                        segment.Position = segmentAliasSplit[1];
                    }
                    else
                    {
                        // Plain names are not checked here; a name missing from the segment
                        // definitions fails later, when Build looks it up.
                        segment.Name = segmentInfo[0];
                    }
                    // The ordinal increases in structure order across all loops; it is the segment
                    // position that rules, summaries, equalities, counters, code lists and
                    // descriptions refer to.
                    segmentOrdinalNumber++;
                    segment.OridinalNumber = segmentOrdinalNumber;
                    segmentSchemas.Add(segment.OridinalNumber, segment);
                    // Usage letters O, M and X map to optional, required and dependent; any other
                    // letter leaves the default usage.
                    if (segmentInfo.Length > 1)
                    {
                        switch (segmentInfo[1])
                        {
                            case "O":
                                segment.Usage = Usage.OPTIONAL;
                                break;
                            case "M":
                                segment.Usage = Usage.REQUIRED;
                                break;
                            case "X":
                                segment.Usage = Usage.DEPENDENT;
                                break;
                        }
                    }

                    // The maximum is read only when all three fields are present; ">1" means
                    // unlimited repetition.
                    if (segmentInfo.Length == 3)
                    {
                        if (segmentInfo[2] == ">1")
                        {
                            segment.RepeatIndefinite = true;
                        }
                        else
                        {
                            segment.MaximumOccurrences = Convert.ToInt32(segmentInfo[2]);
                        }
                    }

                    loop.Segments.Add(segment);
                    // The loop flag takes the value of each segment in turn, so the last segment
                    // read in this loop decides it.
                    loop.IsSegmentLoop = segment.IsSegmentLoop;
                    // Drop the token just parsed, for example "[AAA,M,1]{L1..." becomes "{L1...".
                    structureLine = structureLine.Substring(segmentDataEndIndex + 1, structureLine.Length - (segmentDataEndIndex + 1));

                    // A nested loop or the end of this loop ends the list of segments.
                    if (structureLine.StartsWith("{") || structureLine.StartsWith("}"))
                    {
                        break;
                    }
                }

                // '{' here opens a loop nested inside the one just read.
                if (structureLine[0] == '{')
                {
                    ParseStructure(loop);
                }
                else if (structureLine[0] == '}' && structureLine.Length > 1 && structureLine[1] == '{')
                {
                    // "}{" closes this loop and opens a sibling, so the '}' is consumed and the
                    // recursion continues at the parent, where the '{' branch adds the sibling.
                    structureLine = structureLine.Substring(1, structureLine.Length - 1);
                    ParseStructure(loop.Parent);
                }
                else if (structureLine[0] == '}')
                {
                    // A lone '}' is handled by the first branch of the recursive call, which
                    // strips it and climbs to the parent.
                    ParseStructure(loop);
                }

            }
        }

        private void UpdateProgress(int percentage)
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(percentage);
            }
        }

        /// <summary>
        /// The value is computed only when there is a subscriber, so the Build progress division
        /// never runs without one.
        /// </summary>
        private void UpdateProgress(Func<int> action)
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(action());
            }
        }

        /// <summary>
        /// Returns the reader to its empty state before a parse; ExtCodeList.ExternalCodeLists is
        /// shared and is not cleared here.
        /// </summary>
        public void Reset()
        {
            Parsed = false;
            line = "";
            lineNumber = 0;
            EOF = false;
            // Starts at 1 because the root loop is counted; BuildLoop numbers the child loops from
            // 2 upward.
            loopNumber = 1;
            segmentOrdinalNumber = 0;
            segmentNumber = 0;
            elements.Clear();
            segments.Clear();
            compositeSegments.Clear();
            segmentSchemas.Clear();
            codeLists.Clear();
            elementFormats.Clear();
            elementCodes.Clear();
            elementDescriptions.Clear();
            elementFormattings.Clear();
            elementUniques.Clear();
            summaryElementsInfos.Clear();
            summaryChildrenInfos.Clear();
            equalityElementsInfos.Clear();
            fileData.Clear();
            elementCounters.Clear();
            loopDescriptions.Clear();
            segmentDescriptions.Clear();
            rules.Clear();
            elementEqualities.Clear();
            summaries.Clear();
            elementCounterDisplays.Clear();
            // Clears the old tree so that references to it held elsewhere become empty; Parse then
            // replaces parent with a new Loop.
            if (parent != null)
            {
                parent.Segments.Clear();
                parent.Loops.Clear();
            }
            mainSchema.Loops.Clear();
            mainSchema.Segments.Clear();
            structureLine = "";

        }

        /// <summary>
        /// ConnectToFile still prefers EDIRulesFileData and EDIRulesFile when they are set, so the
        /// path may only serve as the directory for external code lists.
        /// </summary>
        public void Parse(String rulesFilePath)
        {
            EDIRulesFilePath = rulesFilePath;
            Parse();
        }

        /// <summary>
        /// Reads every section in a fixed order; a section may be left out, but the sections that
        /// are present must appear in this order, since each loop stops only at the headers listed
        /// for it.
        /// </summary>
        public void Parse()
        {
            //The following method breaks up the file into the appropriate bits

            Reset();

            try
            {
                //Connect to the file stream
                if (!File.Exists(EDIRulesFilePath) && EDIRulesFile == null && String.IsNullOrWhiteSpace(EDIRulesFileData))
                {
                    throw new Exception("EDI rule file does not exist,EDI rules data is null or filestream is null");
                }
                ConnectToFile();

                // The first content line decides whether a FILE DATA section is present.
                line = GetNextLine();

                if (line == "FILE DATA")
                {
                    line = GetNextLine();

                    while (line != "ELEMENT DEFINITIONS" &&
                            line != "COMPOSITE ELEMENT DEFINITIONS" &&
                            line != "SEGMENT DEFINITIONS")
                    {
                        // Lines without '=' are skipped. The value is everything after the first
                        // '=', so "a=b=c" stores key "a" with value "b=c"; a repeated key keeps
                        // the last value.
                        int equalsIndex = line.IndexOf('=');
                        if (equalsIndex != -1)
                        {
                            try
                            {
                                String key = line.Substring(0, equalsIndex);
                                String value = line.Substring(equalsIndex + 1, line.Length - equalsIndex - 1);
                                fileData[key] = value;
                            }
                            catch (Exception e)
                            {
                                System.Console.WriteLine(e.StackTrace);
                            }
                        }
                        line = GetNextLine();
                    }
                }

                UpdateProgress(4);

                /******************************************
                * Second Update the element definitions
                ******************************************/

                if (line == "ELEMENT DEFINITIONS")
                {
                    // Each line up to the next header is one element definition; a duplicate
                    // element number makes Add throw, and the outer catch handles it.
                    line = GetNextLine();

                    while (line != "COMPOSITE ELEMENT DEFINITIONS" &&
                        line != "SEGMENT DEFINITIONS")
                    {
                        Element element = ElementProcessor.ExtractElement(line);
                        elements.Add(element.ElementNumber, element);
                        line = GetNextLine();
                    }
                }

                UpdateProgress(8);


                /**********************************************
                * Third Update the composite element Structures
                **********************************************/
                if (line == "COMPOSITE ELEMENT DEFINITIONS")
                {
                    // Composite definitions are read before the segments, because segment parsing
                    // resolves composite references through compositeSegments.
                    line = GetNextLine();

                    while (line != "SEGMENT DEFINITIONS")
                    {
                        // Composites are given the element dictionary, so the element definitions
                        // have to be read first.
                        Segment segment = SegmentProcessor.ExtractCompositeSegment(line, elements);
                        compositeSegments.Add(segment.Name, segment);
                        line = GetNextLine();
                    }
                }

                UpdateProgress(12);


                /**************************************************
                * Fourth update the segment definition structures. 
                * To do this requires the segments to know the 
                * elements in the segment, therefore the element
                * loaded will set the element[x] element property. 
                * This means in the element class the element
                * parsing when read must be containted
                * 
                *************************************************/

                if (line == "SEGMENT DEFINITIONS")
                {
                    // Segment definitions can be followed directly by self rules, code lists,
                    // formats or the structure.
                    line = GetNextLine();

                    while (line != "SEGMENT SELF RULES" && line != "CODELISTS" &&
                        line != "EDI FILE STRUCTURE" && line != "FORMATS")
                    {
                        Segment segment = SegmentProcessor.ExtractSegment(line, compositeSegments, elements);
                        segments.Add(segment.Name, segment);
                        line = GetNextLine();
                    }
                }


                /*************************************************************
                * Fourth update the segment self rules
                *************************************************************/

                if (line == "SEGMENT SELF RULES")
                {
                    line = GetNextLine();

                    while (line != "COMPOSITE ELEMENT SELF RULES" && line != "CODELISTS" &&
                        line != "EDI FILE STRUCTURE" && line != "FORMATS")
                    {
                        // A '+' line is a general self rule; it is attached only when its symbol
                        // names a known segment, and otherwise it is silently dropped.
                        if (line.StartsWith("+"))
                        {

                            GeneralSelfRule generalSelfRule = new GeneralSelfRule(line.TrimStart('+'), 0);
                            Segment segment = null;
                            if (segments.TryGetValue(generalSelfRule.Symbol, out segment))
                            {
                                segment.GeneralSelfRules.Add(generalSelfRule);
                            }
                        }
                        else
                        {
                            // Other self-rule lines are handed to the segment processor, which
                            // finds the target segment in the dictionary.
                            SegmentProcessor.ExtractSelfRule(line, segments);
                        }
                        line = GetNextLine();
                    }
                }
                /*******************************************************
                 * Composite Segment Self Rules
                 * ******************************************************/
                if (line == "COMPOSITE ELEMENT SELF RULES")
                {
                    line = GetNextLine();

                    while (line != "CODELISTS" && line != "EDI FILE STRUCTURE" && line != "FORMATS")
                    {
                        // Same handling as for segment self rules, but matched against composite
                        // names.
                        if (line.StartsWith("+"))
                        {

                            GeneralSelfRule generalSelfRule = new GeneralSelfRule(line.TrimStart('+'), 0);
                            generalSelfRule.ToRuleString();
                            Segment segment = null;
                            if (compositeSegments.TryGetValue(generalSelfRule.Symbol, out segment))
                            {
                                segment.GeneralSelfRules.Add(generalSelfRule);
                            }
                        }
                        else
                        {
                            SegmentProcessor.ExtractCompositeSelfRule(line, compositeSegments);
                        }
                        line = GetNextLine();
                    }
                }


                UpdateProgress(16);


                /******************************************
                * Fourth Update the code lists
                ******************************************/

                if (line == "CODELISTS")
                {
                    // Each line is "name=[file*delimiter]" for an external list or
                    // "name=code^description,code,..." for an inline list.
                    line = GetNextLine();

                    while (line != "EDI FILE STRUCTURE" && line != "ELEMENT CODES" && line != "RULES" &&
                        line != "ELEMENT CODE DESCRIPTION" && line != "FORMATS")
                    {
                        CodeList list = new CodeList();

                        String[] codeListInformation = line.Split(new char[] { '=' });
                        list.Name = codeListInformation[0];

                        // A value starting with '[' names an external file; the brackets are
                        // removed by taking the text from index 1 with length minus 2.
                        if (codeListInformation[1][0] == '[')
                        {
                            String[] externalInfo = codeListInformation[1].Substring(1, codeListInformation[1].Length - 2).Split(new char[] { '*' });

                            String fileName = externalInfo[0];
                            Char delimiter = externalInfo[1][0];
                            list.ExternalCodeList = true;
                            list.ExternalFilename = fileName;
                            list.ExternalDelimiter = delimiter;
                            // External files are resolved only relative to EDIRulesFilePath, so
                            // rules supplied as inline data or as a stream with a blank path load
                            // no external codes.
                            if (!String.IsNullOrWhiteSpace(EDIRulesFilePath))
                            {
                                var fileDir = Path.GetDirectoryName(EDIRulesFilePath);
                                if (File.Exists(Path.Combine(fileDir, fileName)))
                                {
                                    // The external list cache is static and shared between
                                    // readers, so loading is locked; when the name is already
                                    // cached, this reader's list is added to codeLists without
                                    // being filled.
                                    lock (ExtCodeList.ExternalCodeLists)
                                    {
                                        if (!ExtCodeList.ExternalCodeLists.ContainsKey(list.Name))
                                        {
                                            ExternalCodeListReader.InitializeCodeList(list, Path.Combine(fileDir, fileName), delimiter);
                                            ExtCodeList.ExternalCodeLists.Add(list.Name, list);
                                        }
                                    }
                                }
                                else
                                {
                                    //Could not find it. Report the error
                                    TriggerErrorEvent(line, "Code list " + fileName + " not found");
                                }
                            }
                        }
                        else
                        {
                            // For "A^First,B" the codes are A with description "First" and B with
                            // description "B", because a code without '^' uses its value as its
                            // description.
                            String[] codeList = codeListInformation[1].Split(new char[] { ',' });

                            for (int i = 0, j = codeList.Length; i < j; i++)
                            {
                                try
                                {
                                    String codeData = codeList[i];
                                    Code code = new Code();
                                    String[] codeDataSplit = codeData.Split(new char[] { '^' });

                                    code.Value = codeDataSplit[0];
                                    if (codeDataSplit.Length == 1)
                                    {
                                        code.Description = codeDataSplit[0];
                                    }
                                    else
                                    {
                                        code.Description = codeDataSplit[1];
                                    }
                                    // A repeated code value makes Add throw; the catch below skips
                                    // it, so the first occurrence is kept.
                                    list.Codes.Add(code.Value, code);
                                }
                                catch (Exception)
                                {
                                    //Ignore
                                }
                            }
                        }
                        // A repeated list name throws here, and the outer catch handles it.
                        codeLists.Add(list.Name, list);
                        line = GetNextLine();
                    }
                }

                UpdateProgress(20);




                /*******************************************************************
                * Fifth Update the formats -- this is a format method so formats can
                *  be removed or added easily. -- Refers to the default format.
                ********************************************************************/

                if (line == "FORMATS")
                {
                    // Each "key=value" line defines a named format that element formats refer to;
                    // a repeated key throws.
                    line = GetNextLine();

                    while (line != "EDI FILE STRUCTURE" && line != "ELEMENT CODES" && line != "RULES" && line != "ELEMENT CODE DESCRIPTION")
                    {

                        int equalsIndex = line.IndexOf('=');
                        if (equalsIndex != -1)
                        {
                            String key = line.Substring(0, equalsIndex);
                            String value = line.Substring(equalsIndex + 1, line.Length - (equalsIndex + 1));
                            elementFormats.Add(key, value);
                        }

                        line = GetNextLine();
                    }
                }

                UpdateProgress(24);


                /****************************************************
                * Sixth Update the Edi file structure, This is a class
                * containg schema
                ****************************************************/


                if (line == "EDI FILE STRUCTURE")
                {
                    // The whole structure is a single line that begins with '{' at the root level;
                    // ParseStructure consumes it from structureLine.
                    line = GetNextLine();
                    structureLine = line;
                    mainSchema.LoopID = "EDI Rules File";
                    // Segment ordinals exist only after this call, which is why every section
                    // below that refers to positions comes after the structure.
                    ParseStructure(mainSchema);

                }

                UpdateProgress(28);

                /***********************************************************
                 * 7th Update element descriptions
                 * *********************************************************/

                line = GetNextLine();

                // The read just before this moves past the single structure line to the next
                // header.
                if (line == "ELEMENT DESCRIPTIONS")
                {
                    line = GetNextLine();

                    // Each line is parsed into per-position descriptions for one element number; a
                    // repeated element number throws.
                    while (line != "RULES" && line != "ELEMENT CODE DESCRIPTION" && line != "ELEMENT CODES")
                    {
                        ElementDescriptionList list = ElementProcessor.ExtractDescriptionList(line, elements);
                        elementDescriptions.Add(list.ElementNumber, list);
                        line = GetNextLine();
                    }
                }

                if (line == "ELEMENT CODES")
                {
                    line = GetNextLine();

                    // Element code lines are given the code lists, so they can point positions at
                    // lists defined above; a repeated element number throws.
                    while (line != "RULES" && line != "ELEMENT CODE DESCRIPTION" && line != "ELEMENT FORMATS")
                    {
                        ElementCodeList list = ElementProcessor.ExtractCodeList(line, CodeLists, elements);
                        elementCodes.Add(list.ElementNumber, list);
                        line = GetNextLine();
                    }
                }

                UpdateProgress(32);

                if (line == "ELEMENT FORMATS")
                {
                    line = GetNextLine();

                    while (line != "RULES" && line != "ELEMENT CODE DESCRIPTION" && line != "SUMMARY" && line != "ELEMENT UNIQUE VALUES")
                    {
                        // Format lines can refer to the named formats read in the FORMATS section.
                        ElementFormatting list = ElementProcessor.ExtractFormatList(line, elementFormats);
                        // Entries are grouped by element number as a string, so several lines for
                        // one element add to the same collection.
                        var key = list.ElementNumber.ToString();
                        Collection<ElementFormatting> lists = null;
                        if (elementFormattings.TryGetValue(key, out lists))
                        {
                            lists.Add(list);
                        }
                        else
                        {
                            Collection<ElementFormatting> collection = new Collection<ElementFormatting>();
                            collection.Add(list);
                            elementFormattings.Add(key, collection);
                        }
                        line = GetNextLine();
                    }
                }

                if (line == "ELEMENT UNIQUE VALUES")
                {
                    line = GetNextLine();

                    while (line != "RULES" && line != "ELEMENT CODE DESCRIPTION" && line != "SUMMARY")
                    {
                        // Unique-value lines for the same element number are grouped the same way
                        // as the formats.
                        ElementUniqueValues list = ElementProcessor.ExtractUniqueList(line);
                        var key = list.ElementNumber.ToString();
                        Collection<ElementUniqueValues> lists = null;
                        if (elementUniques.TryGetValue(key, out lists))
                        {
                            lists.Add(list);
                        }
                        else
                        {
                            Collection<ElementUniqueValues> collection = new Collection<ElementUniqueValues>();
                            collection.Add(list);
                            elementUniques.Add(key, collection);
                        }
                        line = GetNextLine();
                    }
                }

                UpdateProgress(32);
                /*****************************************************
                 * Summaries
                 * ***************************************************/
                if (line == "SUMMARY")
                {
                    line = GetNextLine();

                    while (line != "ELEMENT EQUALITY" && line != "RULES" && line != "ELEMENT CODE DESCRIPTION")
                    {
                        // The raw sides split on '=' are kept only for display; the summary itself
                        // is parsed again from the whole line.
                        String[] summaryBothSidesSplit = line.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                        summaries.Add(new SummaryDisplay(summaryBothSidesSplit[0], summaryBothSidesSplit[1]));
                        var summaryInfo = SummaryElementsProcessor.ExtractSummaryInformation(line);
                        // The parent position key must be unique, and Build later asks for it with
                        // "segment:element" or "segment:element:component" keys.
                        summaryElementsInfos.Add(summaryInfo.SummaryElementPosition.ToSummaryKey(), summaryInfo);

                        // Builds the reverse index so that Build, when it reaches a child
                        // position, can find every summary that position contributes to.
                        for (int j = 0; j < summaryInfo.SummaryChildrenElements.Count; j++)
                        {
                            SummaryElementPosition pos = summaryInfo.SummaryChildrenElements[j];
                            var posKey = pos.ElementPosition.ToSummaryKey();

                            List<SummaryParentElementPosition> lsp = null;
                            if (summaryChildrenInfos.TryGetValue(posKey, out lsp))
                            {
                                lsp.Add(new SummaryParentElementPosition(pos.Operator, summaryInfo.SummaryElementPosition, pos.SummaryRule));
                            }
                            else
                            {
                                lsp = new List<SummaryParentElementPosition>();
                                
                                lsp.Add(new SummaryParentElementPosition(pos.Operator, summaryInfo.SummaryElementPosition, pos.SummaryRule));
                                summaryChildrenInfos.Add(posKey, lsp);
                            }

                        }

                        line = GetNextLine();
                    }
                }

                /*************************************************************
                 * Element Equalities
                 * **********************************************************/
                UpdateProgress(32);
                // Each equality has one parent position and a list of child positions; only the
                // parent position is used as the key.
                if (line == "ELEMENT EQUALITY")
                {
                    line = GetNextLine();

                    while (line != "RULES" && line != "ELEMENT CODE DESCRIPTION")
                    {
                        String[] equalityBothSidesSplit = line.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                        elementEqualities.Add(new ElementEqualityDisplay(equalityBothSidesSplit[0], equalityBothSidesSplit[1]));
                        var equals = EqualityElementsProcessor.ExtractSummaryInformation(line);

                        // A component position of 0 means a simple element, so the key leaves out
                        // the third part; for example "5:3" against "5:3:2".
                        if (equals.EqualityElementPosition.CompositeElementPosition == 0)
                        {
                            equalityElementsInfos.Add(
                                equals.EqualityElementPosition.SegmentOridinalPosition.ToString() + ":" +
                                equals.EqualityElementPosition.ElementOrdinalPosition.ToString(), equals);
                        }
                        else
                        {
                            equalityElementsInfos.Add(
                                equals.EqualityElementPosition.SegmentOridinalPosition.ToString() + ":" +
                                equals.EqualityElementPosition.ElementOrdinalPosition.ToString() + ":" +
                                equals.EqualityElementPosition.CompositeElementPosition.ToString(),
                                equals);
                        }

                        line = GetNextLine();
                    }
                }

                UpdateProgress(36);


                /********************************************************
                * Seventh Update the Rule definitions and attach them to
                * the segment schemas they depend on
                ***********************************************************/
                if (line == "RULES")
                {
                    // '+' lines are general rules; other lines use the "dependent=condition" form
                    // handled by SemanticsProcessor.
                    line = GetNextLine();
                    while (line != "ELEMENT COUNTERS" && line != "ELEMENT CODE DESCRIPTION")
                    {
                        if (line.StartsWith("+"))
                        {
                            try
                            {
                                var rule = new GeneralRule(line.TrimStart('+'), 0);
                                rule.ToRuleString();

                                // The rule is attached to the schema of the segment ordinal it
                                // depends on; an unknown ordinal throws, and the catch below drops
                                // the line.
                                segmentSchemas[rule.DepSegmentPositionNode.ElementPosition.SegmentOridinalPosition].GeneralRules.Add(rule);

                                rules.Add(new RuleDisplay(rule.DepSegmentPositionNode.ToRuleString(), rule.IfStatement.ToRuleString()));
                            }
                            catch (Exception)
                            {
                                // A general rule that fails to parse or attach is skipped, so
                                // parsing goes on; with a debugger attached, execution stops at
                                // this point.
                                if (Debugger.IsAttached)
                                {
                                    Debugger.Break();
                                }
                            }
                        }
                        else
                        {
                            // Both sides of the line are kept for display before the rule is
                            // parsed; failures on this path go to the outer catch and end the
                            // parse.
                            String[] olderRuleSplit = line.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                            rules.Add(new RuleDisplay(olderRuleSplit[0], olderRuleSplit[1]));
                            var rule = SemanticsProcessor.ExtractSemanticRule(line, CodeLists);
                            segmentSchemas[rule.DependentSegmentPosition.SegmentOridinalPosition].Rules.Add(rule);
                        }

                        line = GetNextLine();
                    }
                }
                /*************************************************
                 * Eight update the element counters and add them
                 * To the rules file
                 * 
                 * ********************************************/
                if (line == "ELEMENT COUNTERS")
                {
                    line = GetNextLine();

                    while (line != "ELEMENT CODE DESCRIPTION")
                    {
                        // Each line is "elementNumber=position"; the left side must convert to an
                        // int.
                        String[] elementInformation = line.Split(new char[] { '=' });
                        elementCounterDisplays.Add(new ElementCounterDisplay(elementInformation[0], elementInformation[1]));
                        Int32 elementNumber = Convert.ToInt32(elementInformation[0]);
                        // Positions for the same element number are collected together; Build
                        // marks an element as a counter when its position text matches one of
                        // them.
                        var pos = ElementProcessor.GetElementPosition(elementInformation[1]);
                        Collection<ElementPosition> list = null;
                        if (elementCounters.TryGetValue(elementNumber, out list))
                        {
                            list.Add(pos);
                        }
                        else
                        {
                            Collection<ElementPosition> collection = new Collection<ElementPosition>();
                            collection.Add(pos);
                            elementCounters.Add(elementNumber, collection);
                        }

                        line = GetNextLine();
                    }
                }

                /*****************************************************
                 * Element Code Descriptions
                 * **************************************************/

                if (line == "ELEMENT CODE DESCRIPTION")
                {
                    line = GetNextLine();

                    // From here on the loops also stop at end of input, since these sections may
                    // end the file.
                    while (line != "LOOP DESCRIPTIONS" && line != "SEGMENT DESCRIPTIONS" && !EOF)
                    {

                        String[] theElementCodeData = line.Split(new char[] { '~' });

                        // Each line is "element~code~description", and the element number must
                        // already be defined, otherwise the indexer throws.
                        elements[Convert.ToInt32(theElementCodeData[0])].AddCodeValues(theElementCodeData[1], theElementCodeData[2]);

                        line = GetNextLine();
                    }
                }

                //The reason I use line != "" is because i break due to end of data, also line wont have whitespace because GetNextLine deals with this

                if (line == "LOOP DESCRIPTIONS")
                {
                    line = GetNextLine();

                    // Each line is "loopID=description"; a repeated loop ID keeps its first
                    // description.
                    while (line != "SEGMENT DESCRIPTIONS" && !EOF)
                    {
                        String[] loopInfo = line.Split(new char[] { '=' });
                        if (!loopDescriptions.ContainsKey(loopInfo[0]))
                        {
                            loopDescriptions.Add(loopInfo[0], loopInfo[1]);
                        }
                        line = GetNextLine();
                    }
                }

                if (line == "SEGMENT DESCRIPTIONS")
                {

                    line = GetNextLine();

                    // Each line is "SEGMENT=ordinal,description"; for each segment and ordinal the
                    // first line read is kept.
                    while (line != "" & line != "SAMPLE DATA" && !EOF)
                    {
                        String[] segmentInfo = line.Split(new char[] { '=' });
                        String[] segmentOccurrenceInfo = segmentInfo[1].Split(new char[] { ',' });
                        Dictionary<int, string> segmentDesc = null;
                        if (segmentDescriptions.TryGetValue(segmentInfo[0], out segmentDesc))
                        {
                            if (!segmentDesc.ContainsKey(Convert.ToInt32(segmentOccurrenceInfo[0])))
                            {
                                segmentDesc.Add(Convert.ToInt32(segmentOccurrenceInfo[0]), segmentOccurrenceInfo[1]);
                            }
                        }
                        else
                        {
                            Dictionary<int, string> occurrences = new Dictionary<int, string>();
                            occurrences.Add(Convert.ToInt32(segmentOccurrenceInfo[0]), segmentOccurrenceInfo[1]);
                            segmentDescriptions.Add(segmentInfo[0], occurrences);
                        }
                        line = GetNextLine();
                    }
                }

                // Every remaining content line up to the end of input is kept as sample data, in
                // order.
                if (line == "SAMPLE DATA")
                {
                    line = GetNextLine();
                    SampleData = new List<string>();
                    // EOF turns true only on the read after the last content line, so the last
                    // sample line is still added before the loop ends.
                    while (!EOF)
                    {
                        SampleData.Add(line);
                        line = GetNextLine();
                    }
                }

                UpdateProgress(44);

                // The root runtime loop; its LoopNumber is not set here, and BuildLoop numbers
                // only its descendants.
                parent = new Loop("Main Loop");

                // Builds the runtime tree from the schema tree; the reader is disposed only when
                // the parse gets this far.
                BuildLoop(mainSchema, parent);
                reader.Dispose();

                UpdateProgress(100);

                Parsed = true;
            }
            catch (Exception e)
            {
                // When a handler takes the error, Parse returns normally with Parsed still false.
                if (!TriggerErrorEvent(line, e.Message))
                {
                    // With no handler, or with errors suppressed, the failure is rethrown with the
                    // current line and the count of content lines read.
                    throw new Exception("EDI Rules Reader Line:" + line + "Error:" + e.Message + " Line Number:" + lineNumber.ToString());
                }
            }
        }

        /// <summary>
        /// Returns true only after a subscribed handler has been invoked; callers treat false as
        /// "not handled".
        /// </summary>
        private bool TriggerErrorEvent(String line, String message)
        {
            if (OnErrorOccurred != null && !suppressError)
            {
                EDIRulesReaderEventArg arg = new EDIRulesReaderEventArg(line, message);
                OnErrorOccurred(this, arg);
            }
            else
            {
                return false;
            }
            return true;
        }


        //Recursively builds the loop schema
        private void BuildLoop(LoopSchema ls, Loop parent)
        {
            // Depth-first, pre-order: each loop is built before its children. For a root with
            // children A and B, where A has child A1, the loops are numbered A = 2, A1 = 3, B = 4.
            Build(ls, parent);
            if (ls.Loops.Count > 0)
            {

                int lsNumChildren = ls.Loops.Count;

                for (int i = 0; i < lsNumChildren; i++)
                {
                    LoopSchema childLs = ls.Loops[i];
                    // The child Loop is created from the runtime parent, so the runtime tree
                    // follows the schema nesting.
                    Loop childLoop = parent.CreateLoop();
                    loopNumber++;
                    childLoop.LoopNumber = loopNumber;
                    BuildLoop(childLs, childLoop); //This will do the same thing as, Build(childLs,childLoop) but for all grandchildren as well
                    //This is a recursive method.
                }
            }
        }


        /// <summary>
        /// Marks a segment as a summary child when its ordinal by itself, such as "5", is a key in
        /// the reverse summary index.
        /// </summary>
        private void SetSegmentSummaryInformation(DataSegment segment, Int32 segmentOrdinal)
        {
            String key = segmentOrdinal.ToString();
            List<SummaryParentElementPosition> lsp = null;
            if (summaryChildrenInfos.TryGetValue(key, out lsp))
            {
                segment.SummaryChild = true;
                foreach (var position in lsp)
                {
                    segment.AddSummaryParentPosition(position.ElementPosition);
                }
            }
        }

        /// <summary>
        /// Keys are "segment:element" with 1-based positions. An element can be both a summary
        /// parent and a child; the return value is true when either applies.
        /// </summary>
        private Boolean SetSummaryInformation(DataElement element, Int32 segmentOrdinal, Int32 elementOrdinal)
        {
            Boolean hit = false;
            String key = segmentOrdinal.ToString() + ":" + elementOrdinal.ToString();

            if (summaryElementsInfos.ContainsKey(key))
            {
                element.SummaryParent = true;
                hit = true;
                element.SummaryApplicationRule = summaryElementsInfos[key].SummaryApplicationRule;
            }
            List<SummaryParentElementPosition> lsp = null;
            // Every parent that lists this position is added, so one element can feed several
            // summaries.
            if (summaryChildrenInfos.TryGetValue(key, out lsp))
            {
                hit = true;
                foreach (var position in lsp)
                {
                    element.SummaryChild = true;
                    element.AddSummaryParentPosition(position);
                }
            }
            return hit;
        }

        /// <summary>
        /// Same as the simple overload, but the key has the component position, for example
        /// "5:3:2".
        /// </summary>
        private Boolean SetSummaryInformation(DataElement element, Int32 segmentOrdinal, Int32 elementOrdinal, Int32 compositeElementOrdinal)
        {
            Boolean hit = false;
            String key = segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() + ":" + (compositeElementOrdinal).ToString();

            if (summaryElementsInfos.ContainsKey(key))
            {
                element.SummaryParent = true;
                hit = true;
                element.SummaryApplicationRule = summaryElementsInfos[key].SummaryApplicationRule;
            }
            List<SummaryParentElementPosition> lsp = null;
            if (summaryChildrenInfos.TryGetValue(key, out lsp))
            {
                hit = true;
                foreach (var position in lsp)
                {
                    element.SummaryChild = true;
                    element.AddSummaryParentPosition(position);
                }
            }
            return hit;
        }

        /// <summary>
        /// An exact key match marks a parent. Otherwise every equality is scanned for a child with
        /// the same segment and element ordinals; this overload does not compare component
        /// positions.
        /// </summary>
        private Boolean SetEqualityInformation(DataElement element, Int32 segmentOrdinal, Int32 elementOrdinal)
        {
            Boolean hit = false;
            var key = segmentOrdinal.ToString() + ":" + elementOrdinal.ToString();
            if (equalityElementsInfos.ContainsKey(key))
            {
                element.EqualityParent = true;
                hit = true;
            }
            else
            {
                foreach (var eqi in equalityElementsInfos)
                {
                    for (int i = 0; i < eqi.Value.EqualityChildrenElements.Count; i++)
                    {
                        var eqipos = eqi.Value.EqualityChildrenElements[i];
                        if (eqipos.SegmentOridinalPosition == segmentOrdinal && eqipos.ElementOrdinalPosition == elementOrdinal)
                        {
                            hit = true;
                            element.EqualityChild = true;
                            element.ParentEqualityElement = eqi.Value.EqualityElementPosition;
                            // This break leaves only the inner loop, so when several equalities
                            // list the same child, ParentEqualityElement ends with the one
                            // enumerated last.
                            break;
                        }

                    }
                }
            }
            return hit;
        }

        /// <summary>
        /// Composite version: a child must also match the component position to be linked to its
        /// parent.
        /// </summary>
        private Boolean SetEqualityInformation(DataElement element, Int32 segmentOrdinal, Int32 elementOrdinal, Int32 compositeElementOrdinal)
        {
            Boolean hit = false;
            String key = segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() + ":" + compositeElementOrdinal.ToString();
            if (equalityElementsInfos.ContainsKey(key))
            {
                element.EqualityParent = true;
                hit = true;
            }
            else
            {
                foreach (var eqi in equalityElementsInfos)
                {
                    for (int i = 0; i < eqi.Value.EqualityChildrenElements.Count; i++)
                    {
                        var eqipos = eqi.Value.EqualityChildrenElements[i];
                        if (eqipos.SegmentOridinalPosition == segmentOrdinal && eqipos.ElementOrdinalPosition == elementOrdinal && eqipos.CompositeElementPosition == compositeElementOrdinal)
                        {
                            hit = true;
                            element.EqualityChild = true;
                            element.ParentEqualityElement = eqi.Value.EqualityElementPosition;
                            break;
                        }
                    }
                }
            }
            return hit;
        }

        //Builds the loop based on a given LoopSchema
        private void Build(LoopSchema loopSchema, Loop loop)
        {

            // Copies the loop-level settings and then creates one DataSegment for each segment
            // schema, in structure order.
            loop.Name = loopSchema.LoopID;
            loop.MaximumOccurrences = loopSchema.Max;
            loop.RepetitionIndefinite = loopSchema.Indefinite;
            loop.IsSegmentLoop = loopSchema.IsSegmentLoop;
            String descr = null;
            // A missing description leaves the loop's description unset.
            if (loopDescriptions.TryGetValue(loopSchema.LoopID, out descr))
            {
                loop.Description = descr;
            }

            for (int i = 0, j = loopSchema.Segments.Count; i < j; i++)
            {
                SegmentSchema segSchema = loopSchema.Segments[i];
                DataSegment segment = new DataSegment(segSchema.Name);
                // The definition with this name supplies the element schema, masks, constraints
                // and self rules; a name not defined in the rules throws here.
                Segment original = segments[segSchema.Name];

                segment.Rules = segSchema.Rules;
                segment.GeneralRules = segSchema.GeneralRules;
                segment.GeneralSelfRules = original.GeneralSelfRules;
                segment.Usage = segSchema.Usage;
                segment.RepeatIndefinite = segSchema.RepeatIndefinite;
                segment.MinimumOccurrences = segSchema.MinimumOccurrences;
                segment.MaximumOccurrences = segSchema.MaximumOccurrences;
                segment.OrdinalNumber = segSchema.OridinalNumber;
                segment.OnlySegmentInLoop = segSchema.OnlySegmentInLoop;
                segment.Position = segSchema.Position;
                
                // A segment marked with '#' keeps a reference to the loop that contains it.
                if (segSchema.IsSegmentLoop)
                {
                    segment.SegmentLoop = loop;
                }

                segment.LoopValidationIndex = original.LoopValidationIndex;
                SetSegmentDescription(segment);
                Mask mask = null;

                // MaskNumber 0 means no mask, and usages then come from the element schema.
                if (segSchema.MaskNumber > 0)
                {
                    // The mask number is 1-based, so "*2" selects Masks[1].
                    mask = original.Masks[segSchema.MaskNumber - 1];
                    segment.MaskNumber = segSchema.MaskNumber;
                }

                segment.ElementPairConstraints = original.ElementPairConstraints;
                segment.ElementConditionalConstraints = original.ElementConditionalConstraints;
                segment.ElementRequiredConstraint = original.ElementRequiredConstraints;
                segment.ElementListConditionConstraints = original.ElementListConditionConstraints;
                segment.ElementExclusionConstraints = original.ElementExclusionConstraints;
                segment.SelfRules = original.SelfRules;

                // 0-based position of the current element in the segment; lookups use
                // ordinalPosition + 1, so the first element is position 1.
                int ordinalPosition = 0;

                for (int k = original.ElementSchema.Count, l = 0; l < k; l++)
                {
                    ElementSchema element = original.ElementSchema[l];
                    DataElement daoElement = new DataElement(element.ElementNumber);
                    int pos;
                    Element referencedElement;
                    String descriptionD;
                    String codeListNameD;
                    CodeList cList;
                    HashSet<String> possibleValues;
                    Collection<ElementPosition> counterList;

                    // A composite becomes a DataElement whose Elements hold one inner DataElement
                    // for each component, and each component gets its own position-specific
                    // settings.
                    if (element.Composite)
                    {
                        daoElement.Composite = true;
                        daoElement.Usage = element.Usage;
                        Segment composite = element.CompositeElement;

                        int compositeOrdinal = 0;
                        for (int m = composite.ElementSchema.Count, n = 0; n < m; n++)
                        {
                            ElementSchema elementInside = composite.ElementSchema[n];
                            Element elem = elements[elementInside.ElementNumber];
                            DataElement innerElement = new DataElement(elementInside.ElementNumber);
                            innerElement.MinimumLength = elem.Min;
                            innerElement.MaximumLength = elem.Max;
                            innerElement.DataType = elem.DataType;
                            innerElement.ElementNumber = elem.ElementNumber;
                            innerElement.Description = elem.Description;
                            // Only the first component carries the composite's self rules and
                            // general self rules, so they are attached once per composite.
                            if (compositeOrdinal == 0)
                            {
                                innerElement.SelfRules = composite.SelfRules;
                                innerElement.GeneralSelfRules = composite.GeneralSelfRules;
                            }

                            // A position-specific description replaces the element's default one;
                            // null means there is none.
                            String elementDescription = GetElementDescription(elem.ElementNumber, segSchema.OridinalNumber, ordinalPosition + 1, compositeOrdinal + 1);
                            if (elementDescription != null)
                            {
                                innerElement.Description = elementDescription;
                            }

                            String codeListName = "";
                            CodeList list = null;
                            var codeData = GetCodeList(elem.ElementNumber, segSchema.OridinalNumber, ordinalPosition + 1, compositeOrdinal + 1, ref codeListName, ref list);
                            if (codeData != null)
                            {
                                innerElement.AcceptedValues = codeData;
                                innerElement.CodeListName = codeListName;
                                innerElement.CodeList = list;
                            }
                            // With a segment mask, the mask entry for this element gives the
                            // composite's usage and also a 1-based composite mask number, which
                            // supplies each component's usage.
                            if (mask != null)
                            {
                                daoElement.Usage = mask.Usages[ordinalPosition];
                                int maskNumber = Convert.ToInt32(mask.MaskData[ordinalPosition]);


                                //Aligning mask data to the elements we can use
                                Mask compositeMask = composite.Masks[maskNumber - 1];
                                innerElement.Usage = compositeMask.Usages[compositeOrdinal];
                            }
                            else
                            {
                                // Without a mask, the component's usage comes from the composite
                                // definition at the same component index.
                                innerElement.Usage = composite.ElementSchema[compositeOrdinal].Usage;
                            }
                            // Counters are looked up by the composite's element number, while the
                            // position compared is the component's.
                            if (elementCounters.TryGetValue(daoElement.ElementNumber, out counterList))
                            {
                                for (int c = counterList.Count, d = 0; d < c; d++)
                                {
                                    // For segment ordinal 5, element 3 and component 2, this
                                    // compares against "5:3:2".
                                    if (counterList[d].ToString() == segSchema.OridinalNumber.ToString() + ":" + (ordinalPosition + 1).ToString() + ":" + (compositeOrdinal + 1).ToString())
                                    {
                                        innerElement.Counter = true;
                                        loop.HasCounterElements = true;
                                    }
                                }

                            }

                            // 1-based element and component positions, shared by the summary,
                            // equality, format and uniqueness lookups below.
                            int sde = ordinalPosition + 1;
                            int sde1 = compositeOrdinal + 1;
                            // The non-short-circuit & makes SetSummaryInformation run for every
                            // component, so its element flags are set even after the segment flag
                            // is already true.
                            if (!segment.HasSummaryElements & SetSummaryInformation(innerElement, segSchema.OridinalNumber, sde, sde1))
                            {
                                segment.HasSummaryElements = true;
                            }

                            if (!segment.HasEqualityElements & SetEqualityInformation(innerElement, segSchema.OridinalNumber, sde, sde1))
                            {
                                segment.HasEqualityElements = true;
                            }


                            // Formats and uniqueness use the component's own element number,
                            // unlike the counter lookup above.
                            innerElement.FormatCollection = GetFormatCollection(elementInside.ElementNumber, segSchema.OridinalNumber, sde, sde1);
                            innerElement.UniqueValueOnRepetition = UniqueOnRepetition(elementInside.ElementNumber, segSchema.OridinalNumber, sde, sde1);
                            daoElement.Elements.Add(innerElement);
                            compositeOrdinal++;

                        }
                        ordinalPosition++;

                        segment.Elements.Add(daoElement);
                    }
                    else
                    {
                        // 1-based position of this simple element, for example 3 for the third
                        // element of the segment.
                        pos = ordinalPosition + 1;
                        // A mask overrides the schema usage by element index; Usages is read with
                        // the 0-based index.
                        if (mask != null)
                        {
                            daoElement.Usage = mask.Usages[ordinalPosition];
                        }
                        else
                        {
                            daoElement.Usage = element.Usage;
                        }

                        // Length limits, data type and default description come from the element
                        // definition, which has to exist.
                        referencedElement = elements[element.ElementNumber];
                        daoElement.MinimumLength = referencedElement.Min;
                        daoElement.MaximumLength = referencedElement.Max;
                        daoElement.ElementNumber = referencedElement.ElementNumber;
                        daoElement.DataType = referencedElement.DataType;
                        daoElement.Description = referencedElement.Description;
                        // A description written for this segment and position replaces the generic
                        // element description.
                        descriptionD = GetElementDescription(element.ElementNumber, segSchema.OridinalNumber, pos);
                        if (descriptionD != null)
                        {
                            daoElement.Description = descriptionD;
                        }

                        codeListNameD = "";
                        cList = null;
                        // Accepted values apply only when ELEMENT CODES names this exact position;
                        // the element's code descriptions are then attached along with them.
                        possibleValues = GetCodeList(element.ElementNumber, segSchema.OridinalNumber, pos, ref codeListNameD, ref cList);
                        if (possibleValues != null)
                        {
                            daoElement.AcceptedValues = possibleValues;
                            daoElement.CodeListName = codeListNameD;
                            daoElement.CodeList = cList;
                            daoElement.Codes = referencedElement.Codes;
                        }
                        daoElement.FormatCollection = GetFormatCollection(element.ElementNumber, segSchema.OridinalNumber, pos);
                        daoElement.UniqueValueOnRepetition = UniqueOnRepetition(element.ElementNumber, segSchema.OridinalNumber, pos);
                        // One uniquely repeating element is enough to set the flag on both its
                        // segment and its loop.
                        if (daoElement.UniqueValueOnRepetition)
                        {
                            segment.HasElementWithUniqueRepeatingValues = true;
                            loop.HasElementWithUniqueRepeatingValues = true;
                        }

                        if (elementCounters.TryGetValue(daoElement.ElementNumber, out counterList))
                        {
                            for (int c = 0; c < counterList.Count; c++)
                            {
                                // Simple counters are compared as "segment:element", for example
                                // "5:3".
                                if (counterList[c].ToString() == segSchema.OridinalNumber.ToString() + ":" + pos.ToString())
                                {
                                    daoElement.Counter = true;
                                    loop.HasCounterElements = true;
                                }
                            }
                        }

                        // As with components, & makes the summary lookup run for every element
                        // whatever the segment flag holds.
                        if (!segment.HasSummaryElements & SetSummaryInformation(daoElement, segSchema.OridinalNumber, pos))
                        {
                            segment.HasSummaryElements = true;
                        }

                        // Runs once for each simple element, always with the segment's ordinal.
                        SetSegmentSummaryInformation(segment, segSchema.OridinalNumber);

                        if (!segment.HasEqualityElements & SetEqualityInformation(daoElement, segSchema.OridinalNumber, pos))
                        {
                            segment.HasEqualityElements = true;
                        }

                        segment.Elements.Add(daoElement);
                        ordinalPosition++;
                    }
                }
                loop.Segments.Add(segment);
                // segmentNumber counts segments built across the whole tree, which is what the
                // progress formula below needs.
                segmentNumber++;
                UpdateProgress(() =>
                {
                    // The tree build covers progress from 50 to 100. For example, with 40
                    // segments, after the 10th segment the progress is 50 + floor(floor(25.0 * 100
                    // / 100) / 2) = 50 + floor(25 / 2) = 62. segmentOrdinalNumber is the total
                    // number of segments in the structure.
                    return 50 + (Int32)Math.Floor((Math.Floor(((double)segmentNumber / (double)segmentOrdinalNumber) * 100.0) / 2));
                });
            }
        }

        /// <summary>
        /// Same lookup as GetSegmentDescription, but it writes the result to the segment and leaves
        /// the description unset when none is found.
        /// </summary>
        private void SetSegmentDescription(DataSegment segment)
        {
            Dictionary<int, string> occurrences = null;
            String description = null;
            if (segmentDescriptions.TryGetValue(segment.Name, out occurrences))
            {
                if (occurrences.TryGetValue(segment.OrdinalNumber, out description))
                {
                    segment.Description = description;
                }
            }
        }

        /// <summary>
        /// Returns null when the element has no code restriction at this position; the ref outputs
        /// are left as the caller set them.
        /// </summary>
        private HashSet<String> GetCodeList(int elementNumber, int segmentOrdNumber, int elementOrdNumber, ref String codeListName, ref CodeList list)
        {
            HashSet<String> possibleValues = null;
            ElementCodeList elementCodeList;
            ElementValueInfo valueInfo;
            if (elementCodes.TryGetValue(elementNumber, out elementCodeList))
            {
                // Simple elements are stored with component position 0, so (5, 3, 0) is the key
                // for element 3 of segment 5.
                if (elementCodeList.CodeList.TryGetValue(new Tuple<int, int, int>(segmentOrdNumber, elementOrdNumber, 0), out valueInfo))
                {
                    possibleValues = valueInfo.PossibleValues;
                    codeListName = valueInfo.CodeListName;
                    list = valueInfo.CodeList;
                }

            }
            return possibleValues;
        }

        /// <summary>
        /// Component version: the tuple carries the 1-based component position, for example (5, 3,
        /// 2).
        /// </summary>
        private HashSet<String> GetCodeList(int elementNumber, int segmentOrdNumber, int elementOrdNumber, int subElementOrdNumber, ref String codeListName, ref CodeList list)
        {
            HashSet<String> possibleValues = null;
            ElementCodeList elementCodeList;
            ElementValueInfo valueInfo;
            if (elementCodes.TryGetValue(elementNumber, out elementCodeList))
            {
                if (elementCodeList.CodeList.TryGetValue(new Tuple<int, int, int>(segmentOrdNumber, elementOrdNumber, subElementOrdNumber), out valueInfo))
                {
                    possibleValues = valueInfo.PossibleValues;
                    codeListName = valueInfo.CodeListName;
                    list = valueInfo.CodeList;
                }
            }
            return possibleValues;
        }

        /// <summary>
        /// Returns null rather than "" when nothing matches, which lets Build keep the element's
        /// default description.
        /// </summary>
        private String GetElementDescription(int elementNumber, int segmentOrdNumber, int elementOrdNumber)
        {
            ElementDescriptionList elementDescriptionList;
            ElementDescriptionInfo valueInfo;
            if (elementDescriptions.TryGetValue(elementNumber, out elementDescriptionList))
            {
                if (elementDescriptionList.Descriptions.TryGetValue(new Tuple<int, int, int>(segmentOrdNumber, elementOrdNumber, 0), out valueInfo))
                {
                    return valueInfo.Description;
                }

            }
            return null;
        }

        /// <summary>
        /// Component version, looked up with the 1-based component position in the tuple.
        /// </summary>
        private String GetElementDescription(int elementNumber, int segmentOrdNumber, int elementOrdNumber, int subElementOrdNumber)
        {
            ElementDescriptionList elementDescriptionList;
            ElementDescriptionInfo valueInfo;
            if (elementDescriptions.TryGetValue(elementNumber, out elementDescriptionList))
            {
                if (elementDescriptionList.Descriptions.TryGetValue(new Tuple<int, int, int>(segmentOrdNumber, elementOrdNumber, subElementOrdNumber), out valueInfo))
                {
                    return valueInfo.Description;
                }

            }
            return null;
        }


        /// <summary>
        /// True when any unique-value entry for this element number names this segment and element
        /// position; the component position is not checked.
        /// </summary>
        private bool UniqueOnRepetition(int elementNumber, int segmentOrdNumber, int elementOrdNumber)
        {
            Collection<ElementUniqueValues> valuesList = null;
            if (elementUniques.TryGetValue(elementNumber.ToString(), out valuesList))
            {
                for (int i = 0; i < valuesList.Count; i++)
                {
                    var values = valuesList[i].ElementUniqueValueInfo;
                    for (int j = 0; j < values.Count; j++)
                    {
                        var value = values[j];
                        if (value.SegmentOrdinalNumber == segmentOrdNumber && value.ElementOrdinalNumber == elementOrdNumber)
                        {
                            return true;
                        }
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// Also requires the component position to match.
        /// </summary>
        private bool UniqueOnRepetition(int elementNumber, int segmentOrdNumber, int elementOrdNumber, int compositeOrdNumber)
        {
            Collection<ElementUniqueValues> valuesList = null;
            if (elementUniques.TryGetValue(elementNumber.ToString(), out valuesList))
            {
                for (int i = 0; i < valuesList.Count; i++)
                {
                    var values = valuesList[i].ElementUniqueValueInfo;
                    for (int j = 0; j < values.Count; j++)
                    {
                        var value = values[j];
                        if (value.SegmentOrdinalNumber == segmentOrdNumber && value.ElementOrdinalNumber == elementOrdNumber && value.SubElementOrdinalNumber == compositeOrdNumber)
                        {
                            return true;
                        }
                    }

                }
            }
            return false;
        }


        /// <summary>
        /// Collects every format for this element number that names this exact position, plus the
        /// entries with segment and element 0, which apply at every position; the result is an
        /// empty list, never null.
        /// </summary>
        private List<ElementFormat> GetFormatCollection(int elementNumber, int segmentOrdNumber, int elementOrdNumber)
        {
            List<ElementFormat> formats = new List<ElementFormat>();
            Collection<ElementFormatting> valuesList = null;
            if (elementFormattings.TryGetValue(elementNumber.ToString(), out valuesList))
            {
                for (int i = 0; i < valuesList.Count; i++)
                {
                    var values = valuesList[i].ElementFormatInfos;
                    for (int j = 0; j < values.Count; j++)
                    {
                        var value = values[j];
                        if (value.SegmentOrdinalNumber == segmentOrdNumber && value.ElementOrdinalNumber == elementOrdNumber)
                        {
                            formats.Add(value.ElementFormat);
                        }
                        else if (value.SegmentOrdinalNumber == 0 && value.ElementOrdinalNumber == 0)
                        {
                            // A 0:0 entry is a default for the element wherever it appears.
                            formats.Add(value.ElementFormat);
                        }
                    }

                }
            }
            return formats;
        }

        /// <summary>
        /// Component version: exact matches need all three positions, and defaults need all three
        /// to be 0.
        /// </summary>
        private List<ElementFormat> GetFormatCollection(int elementNumber, int segmentOrdNumber, int elementOrdNumber, int compositeOrdNumber)
        {
            List<ElementFormat> formats = new List<ElementFormat>();
            Collection<ElementFormatting> valuesList = null;
            if (elementFormattings.TryGetValue(elementNumber.ToString(), out valuesList))
            {
                for (int i = 0; i < valuesList.Count; i++)
                {
                    var values = valuesList[i].ElementFormatInfos;
                    for (int j = 0; j < values.Count; j++)
                    {
                        var value = values[j];
                        if (value.SegmentOrdinalNumber == segmentOrdNumber && value.ElementOrdinalNumber == elementOrdNumber && value.SubElementOrdinalNumber == compositeOrdNumber)
                        {
                            formats.Add(value.ElementFormat);
                        }
                        else if (value.SegmentOrdinalNumber == 0 && value.ElementOrdinalNumber == 0 && value.SubElementOrdinalNumber == 0)
                        {
                            formats.Add(value.ElementFormat);
                        }
                    }

                }
            }
            return formats;
        }
    }
}
