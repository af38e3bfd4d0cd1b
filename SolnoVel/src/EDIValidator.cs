using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace SolnoVel
{
    /// <summary>
    ///     Edi Validator class
    /// </summary>
    public sealed partial class EDIValidator
    {
        private IContainer components;

        private EDILightWeightDocument ediLiteDocument;

        internal string[] ediFileLines;

        private int numberOfSegments;

        internal FileType fileType;
        internal int numSegments;
        internal int numSTTrans;
        internal int numGSGroups;

        private Loop schema;

        private EDIRulesReader ediRuleReader;

        internal EDIFileParser fileParser;

        private X12SegmentGetterFromString segmentGetter;

        private bool possibleInfiniteLoopDetected;

        private long currentNumOfErrors;

        internal DataSegment currentSegmentSchema;

        private LightWeightSegment currentValidatingSegment;

        private bool duplicateLoopDetected;

        // Current look ahead and look back segments.
        // This is used to detect unrecognized segments and 
        // to support look ahead capability when validating sub loops
        // and when applicable
        internal SortedDictionary<string, Segment> segments;

        private bool ediRulesFileProcessed;

        /// <summary>
        /// Current X12 Schema segment being validated
        /// </summary>
        internal LightWeightSegment curr_Seg;
        internal LightWeightSegment previousSchemaSegment;
        private DataSegment nextSchemaSegment;
        internal Loop currentLoop;
        private Loop previousLoop;
        private bool proceedToNextSegment;
        private bool skipEntireLoopAndSubLoops;
        private int segmentsToAdvance;

        // Used to access blank line at end of ediFileLines; also to access current line number for error reporting
        internal int lineNumber;

        internal LightWeightLoop parentDataLoop;

        // Date and time the validator has executed, measures how long
        // the processing takes
        private DateTime startTime, endTime;
        private double timeElapsed;

        private bool treatWarningsAsErrors;

        // These fields point at the current parent segments
        internal LightWeightSegment currentSTSegment;
        internal LightWeightSegment currentGSSegment;
        private int cachedLastProgress;
        internal int position;
        private LightWeightSegment initialParent;
        private int infiniteLoopCount;
        private string ediRuleFile = "";
        private string ediFile = "";
        private string ediDataString = "";
        private EDISource ediSource = EDISource.File;
        internal Delimiters delimiters = new Delimiters();
        private long maxErrorCount = -1;

        /// <summary>
        /// The transactions that were validated
        /// </summary>
        public readonly List<LightWeightSegment> ValidatedTransactions =
            new List<LightWeightSegment>();

        private readonly Dictionary<string, EDIError> dicErrors =
            new Dictionary<string, EDIError>();

        private readonly Dictionary<string, EDIError> dicWarnings =
            new Dictionary<string, EDIError>();

        private readonly FoundSegmentCollection foundSegments = new FoundSegmentCollection();

        private readonly FoundSegmentCollection hlSegments = new FoundSegmentCollection();

        private readonly
            Dictionary<string, SummaryValidationInfo>
            summaryElementValidationInfo = new Dictionary<string, SummaryValidationInfo>();

        private readonly
            Dictionary<int,
                Dictionary<string, decimal>> tempSummaryAggregateValue =
            new Dictionary<int, Dictionary<string, decimal>>();

        private readonly
            Dictionary<string, EqualityValidationInfo>
            equalityElementValidationInfo = new Dictionary<string, EqualityValidationInfo>();

        private string ediRulesFileData = "";

        internal readonly StringBuilder progressText = new StringBuilder();

        private string trimString = "\r\n";

        private bool getNew = true;

        // This list contains a list of the ERRORS found while performing the 
        // validation
        private readonly List<EDIError> errors =
            new List<EDIError>();

        // This list contains a list of the WARNINGS found while performing the 
        // validation
        private readonly List<EDIWarning> warnings =
            new List<EDIWarning>();

        internal readonly ElementCache elementCache = new ElementCache();

        private int hierarchyLevel = 1;

        private bool loadValidatedData = true;

        // This determines if we should run each rules min and max requirements to see if they
        // meet the requirements.  This option can be turned off to see if certain rules will
        // meet the requirements using their max count is only.
        private bool checkMinMaxRequirements = true;

        private bool checkDataTypeRequirements = true;

        // This flag determines if we check for empty array elements in loops
        private bool checkForEmptyTrailingElements = true;

        // This option tell the parser if it should keep scanning ahead looking for missing loops
        private bool trackDownUnrecognizedLoops = true;
        internal string currentSegmentPosition = "";

        // This variable sets the size of buffer to read in the file
        private int blockSize = 4096;

        private List<EDIError> procedureErrors =
            new List<EDIError>();

        private readonly
            Dictionary<int, string>
            compfoundElements = new Dictionary<int, string>();

        private readonly
            Dictionary<int, string> foundElements = new Dictionary<int, string>();

        private List<LightWeightSegment> errorsToSegment =
            new List<LightWeightSegment>();

        internal string edifile = "";

        private HashSet<string> stTransactionControlNumbers = new HashSet<string>();

        private HashSet<string> gtTransactionControlNumbers = new HashSet<string>();

        /// <summary>
        /// Creates a validator that auto detects the delimiters by default
        /// </summary>
        public EDIValidator()
        {
            AutoDetectDelimiters = true;
        }

        #region Events

        public delegate void GeneralEvent(int lineNumber);

        /// <summary>
        /// Event that gets called when validator is finished and has results to return.
        /// </summary>
        /// <param name="CompletedError">A collection of errors for reporting and parsing purposes</param>
        /// <param name="CompletedWarning">A collection of warnings for reporting and parsing purposes</param>
        /// <param name="ValidatedTransactions">A collection of Transactions that were validated</param>
        /// <param name="executionSucceeded">A Boolean parameter signifying successful execution of the validator code</param>
        /// <param name="ErrorMessage">The actual exception text if execution of the code threw an exception.</param>
        public delegate void ValidationCompletedEvent(List<EDIError> CompletedError,
                        List<EDIWarning> CompletedWarning, List<LightWeightSegment> ValidatedTransactions,
                        bool executionSucceeded, string ErrorMessage);

        /// <summary>
        /// Event that gets called when the validator encounters a custom code. The handler decides the
        /// condition by setting e.ConditionValid.
        /// </summary>
        public delegate void CodeConditionEvent(string CodeText, int LineNo, SolnoVel.Rules.CodeConditionEventArgs e);

        /// <summary>
        /// Event that gets called when the validator starts validating a new file.
        /// </summary>
        public delegate void ValidationStartedEvent();

        public event CodeConditionEvent OnCodeCondition;

        /// <summary>
        /// Event that gets called when validator is calculating the percent complete of each line being read
        /// </summary>
        public event GeneralEvent ProgressChanged;

        /// <summary>
        /// Event that gets called when validator is finished and has results to return.
        /// </summary>
        public event ValidationCompletedEvent ValidationCompleted;

        /// <summary>
        /// Event that gets called when the validator starts validating a new file.
        /// </summary>
        public event ValidationStartedEvent ValidationStarted;

        #endregion Events

        #region Validator Properties

        /// <summary>
        /// Determines how many bytes write to the string buffer while reading the EDI file
        /// </summary>
        public int ReadBlockSize
        {
            set => blockSize = value;

            get => blockSize;
        }

        /// <summary>
        /// Controls the number of ERRORS the validator will encounter before stopping
        /// The default is to check all EDI source and not stop running.
        /// </summary>
        public long MaxErrorsBeforeThrowingException
        {
            get => maxErrorCount;

            set => maxErrorCount = value;
        }

        /// <summary>
        /// READONLY PROPERTY
        /// Contains the translated EDI document in a "lite" format.
        /// </summary>
        public EDILightWeightDocument EDILightWeightDocument => ediLiteDocument;

        /// <summary>
        /// Determines whether or not to copy element numbers
        /// </summary>
        public bool CopyElementNumber { set; get; }

        /// <summary>
        /// Determines if the validator should attempt to keep validating or exit the loop
        /// </summary>
        public bool PreventInfiniteLoopWhileSearching { set; get; }

        /// <summary>
        /// READONLY PROPERTY
        /// Returns the number of lines encountered. This can be used to see if the engine is processing
        /// </summary>
        public int NumberOfLines => lineNumber;

        /// <summary>
        /// A property to pass in the data to validate against.
        /// This should be set before calling the Validate() method.
        /// </summary>
        public string EDIDataString
        {
            set => ediDataString = value;

            get => ediDataString;
        }

        /// <summary>
        /// The EDI Rules Reader object instance
        /// This object can be created before the instance of the validator is created to pass it in and set it.
        /// This is useful when validating multiple EDI source against the same set of validation rules
        /// The object can be created once and set multiple times.
        /// </summary>
        public EDIRulesReader EDIRulesReader
        {
            set => ediRuleReader = value;

            get => ediRuleReader;
        }

        /// <summary>
        /// This is the path to the EDI rules file which must be set before validating any EDISource.
        /// </summary>
        public string EDIRulesFile
        {
            set
            {
                // Changing the rules file path resets the processed flag and drops the cached
                // rules reader, so the next validation reads the new rules. Setting the same path
                // again keeps the cached reader, which lets several sources be validated against
                // one set of rules without reparsing.
                if (ediRuleFile != value)
                {
                    ediRulesFileProcessed = false;
                    ediRuleReader = null;
                }

                ediRuleFile = value;
            }

            get => ediRuleFile;
        }

        /// <summary>
        /// This is the local file path to the EDI data to validate
        /// </summary>
        public string EDIFile
        {
            set => ediFile = value;

            get => ediFile;
        }

        /// <summary>
        /// This is the string representation of the rules data the user choses to bypass the file and validate against
        /// the string.
        /// </summary>
        public string EDIRulesFileData
        {
            set
            {
                // A different rules string also discards the cached rules reader. Unlike the rules
                // file setter, this does not clear the processed flag.
                if (ediRulesFileData != value)
                {
                    ediRuleReader = null;
                }
                ediRulesFileData = value;
            }

            get => ediRulesFileData;
        }

        /// <summary>
        /// Whether or not the rules file has been processed
        /// </summary>
        internal bool EDIRulesFileProcessed => ediRulesFileProcessed;

        /// <summary>
        /// Whether or not the default is to treat EDI validator warning as an error.
        /// </summary>
        public bool TreatWarningsAsErrors
        {
            set => treatWarningsAsErrors = value;

            get => treatWarningsAsErrors;
        }

        public string TrimString
        {
            set => trimString = value;

            get => trimString;
        }

        /// <summary>
        /// determines whether or not to auto detect the delimiters of the EDI source need to validate against it's schema
        /// </summary>
        public bool AutoDetectDelimiters { get; set; }

        /// <summary>
        /// Whether the EDI source is X12 or EDIFACT.
        /// </summary>
        public FileType EDIFileType
        {
            set => fileType = value;

            get => fileType;
        }

        /// <summary>
        /// Whether the EDI source is EDIDataString or EDIFile. Validate() sets it from
        /// EDIDataString: a data string wins over the file.
        /// </summary>
        public EDISource EDISource
        {
            set => ediSource = value;

            get => ediSource;
        }

        /// <summary>
        /// READONLY PROPERTY
        /// Contains whether or not the validation passed or failed.
        /// </summary>
        public bool Passed => errors.Count == 0;

        /// <summary>
        /// Should the validator store the validate elements for each segment parsed.
        /// </summary>
        public bool LoadValidatedData
        {
            set => loadValidatedData = value;

            get => loadValidatedData;
        }

        public List<EDIError> Errors => errors;

        public List<EDIWarning> Warnings => warnings;

        public string[] EDIFileLines => ediFileLines;

        public Delimiters Delimiters
        {
            set => delimiters = value;

            get => delimiters;
        }

        #endregion Validator Properties

        #region Private Properties

        private void PrepareFileLoader(string filename)
        {
            fileParser =
                new EDIFileParser(filename, TrimString, blockSize);

            if (AutoDetectDelimiters)
            {
                delimiters =
                    fileParser.GetDelimiters(TrimString);
            }

            // Loading has to start after the delimiters are settled, because the segment
            // terminator passed here decides where the file is split into segments. When auto
            // detection is off, the Delimiters property must already hold the right terminator.
            fileParser.StartLoadingFile(delimiters.SegmentTerminatorCharacter);
        }

        private void PrepareEDIFileData()
        {
            if (AutoDetectDelimiters)
            {
                delimiters =
                    Delimiters.Parse(ediDataString, TrimString);
            }

            // Each entry is one segment, not one text line. If the data ends with a terminator,
            // the last entry is whatever follows it, often an empty string or the trim characters.
            ediFileLines =
                ediDataString.Split(delimiters.SegmentTerminatorCharacter);
            // Blank entries after the last segment (doubled terminators at the end) are dropped, so
            // only the one entry after the final terminator lies past the data.
            char[] trimChars = TrimString.ToCharArray();
            int count = ediFileLines.Length;
            while (count > 1 && ediFileLines[count - 2].Trim(trimChars).Length == 0)
                count--;
            Array.Resize(ref ediFileLines, count);
        }

        /// <summary>
        /// End of data is tested in a different way for each source. A file source asks the parser.
        /// X12 string data compares the segment index with the split array. EDIFACT string data
        /// compares a character position with edifile.
        /// </summary>
        private bool EndOfFile()
        {
            if (EDISource == EDISource.File)
            {
                return fileParser.Finished();
            }

            if (fileType == FileType.X12)
            {
                // The array is compared against Length - 1, not Length, so the trailing entry
                // after the final terminator is never treated as a segment. For example, 5
                // segments with a closing terminator split into 6 entries, and the end is reached
                // once lineNumber is 5.
                return lineNumber >= (ediFileLines.Length - 1);
            }

            // This path counts characters in edifile, not segments, so position must be a
            // character index into that string.
            return (position + 1) >= edifile.Length;
        }
        #endregion

        #region Methods
        #region Public Methods
        #endregion Public Methods
        #region Progress
        /// <summary>
        /// Progress is reported as a whole percentage of segments processed. For example, segment
        /// 37 of 200 gives (int)(37 / 200.0 * 100) = 18. The event fires only when the percentage
        /// changes, so a large file raises at most about 101 events.
        /// </summary>
        private void UpdateProgress(int lineNum)
        {
            // Determine which way to look at the number of lines in the file
            int numberOfLines =
                EDISource == EDISource.File ? fileParser.NumberOfSegments : numberOfSegments;
            // Make sure we have an event handler and a nonzero line count
            if (ProgressChanged != null && numberOfLines != 0)
                // Handle any and all exceptions
            {
                try
                {
                    int progress =
                        (int)((double)lineNum / numberOfLines * 100);
                    if (cachedLastProgress != progress)
                    {
                        ProgressChanged.Invoke(progress);
                        cachedLastProgress = progress;
                    }
                }
                catch
                {
                }
            }
        }

        #endregion Progress

        #region Properties

        #endregion Properties
        #region Codes
        #region Rules

        // Sets the base rules i.e. rules on the current segment based on other segments,
        // elements, etc.
        private Usage SetRules(DataSegment segment)
        {
            int numberOfSegmentRules = segment.Rules.Count;

            for (int j = 0; j < numberOfSegmentRules; j++)
            {
                SemanticRule rule = segment.Rules[j];

                // It must first check if the dependent segment exists
                if (rule.DependentSegmentPosition.IsSegmentPosition())
                {
                    // Get the last occurrence
                    LightWeightSegment lastSeg =
                        foundSegments.GetLastOccurrence(rule.BaseSegmentPosition.SegmentOridinalPosition);
                    int baseSegmentOrdinalPosition =
                        rule.BaseSegmentPosition.SegmentOridinalPosition;
                    int baseElementIndexOrPosition =
                        rule.BaseSegmentPosition.ElementOrdinalPosition;
                    int baseCompositeIndexOrPosition =
                        rule.BaseSegmentPosition.CompositeElementPosition;

                    bool conditionMet = false;

                    // Now indicate that the parent segment must exists
                    if (rule.BaseSegmentPosition.IsSegmentPosition())
                    {
                        switch (rule.RuleOperator)
                        {
                            case RuleOperator.EXISTS:
                                if (lastSeg != null)
                                {
                                    conditionMet = true;
                                }

                                break;
                            case RuleOperator.NEXIST:
                                if (lastSeg == null)
                                {
                                    conditionMet = true;
                                }

                                break;
                        }

                        if (!conditionMet)
                        {
                            return rule.ElseUsage;
                        }

                        return rule.Usage;
                    }

                    // Make sure the base segment was found
                    if (lastSeg != null)
                    {
                        if (rule.BaseSegmentPosition.IsCompositeElementPosition())
                        {
                            // Element and composite positions are 1-based in the rules and become
                            // 0-based indexes here. For example, element 2, component 3 reads
                            // Elements[1].Elements[2]. The count checks stop an out-of-range
                            // access when the found segment has fewer elements than the rule
                            // names.
                            if (lastSeg.Elements.Count > baseElementIndexOrPosition - 1 &&
                                lastSeg.Elements[baseElementIndexOrPosition - 1].Elements.Count >
                                baseCompositeIndexOrPosition - 1)
                            {
                                // Determine if the condition is met
                                switch (rule.RuleOperator)
                                {
                                    case RuleOperator.EXISTS:

                                        // Only mark the condition as met if the element contians data
                                        if (lastSeg.Elements[baseElementIndexOrPosition - 1]
                                            .Elements[baseCompositeIndexOrPosition - 1]
                                            .ContainsData())
                                        {
                                            conditionMet = true;
                                        }

                                        break;
                                    default:

                                        conditionMet =
                                            SimpleLogicProcessor.CheckCondition(
                                                lastSeg.Elements[baseElementIndexOrPosition - 1]
                                                    .Elements[baseCompositeIndexOrPosition - 1].DataValue,
                                                rule.ConditionalValues, rule.RuleOperator);
                                        break;
                                }
                            }
                            else
                            {
                                // When the referenced component is absent from the found segment,
                                // only NEXIST is met. Any comparison operator falls through to
                                // ElseUsage.
                                if (rule.RuleOperator == RuleOperator.NEXIST)
                                {
                                    conditionMet = true;
                                }
                            }

                            if (!conditionMet)
                            {
                                return rule.ElseUsage;
                            }

                            return rule.Usage;
                        }

                        if (rule.BaseSegmentPosition.IsElementPosition())
                        {
                            if (lastSeg.Elements.Count > baseElementIndexOrPosition - 1)
                            {
                                // Determine if the condition is met
                                switch (rule.RuleOperator)
                                {
                                    case RuleOperator.EXISTS:

                                        // Only mark the condition as met if the element contians data
                                        if (lastSeg.Elements[baseElementIndexOrPosition - 1].ContainsData())
                                        {
                                            conditionMet = true;
                                        }

                                        break;
                                    default:

                                        conditionMet =
                                            SimpleLogicProcessor.CheckCondition(
                                                lastSeg.Elements[baseElementIndexOrPosition - 1].DataValue,
                                                rule.ConditionalValues, rule.RuleOperator);
                                        break;
                                }
                            }
                            else
                            {
                                // NExists means Not EXISTS; simply chaning the conditionMet to true;
                                if (rule.RuleOperator == RuleOperator.NEXIST)
                                {
                                    conditionMet = true;
                                }
                                else if (rule.RuleOperator == RuleOperator.NE)
                                {
                                    conditionMet = true;
                                }
                            }

                            if (!conditionMet)
                            {
                                return rule.ElseUsage;
                            }

                            return rule.Usage;
                        }
                        // They are at the lowest level; do nothing
                    }
                    else
                    {
                        // If the base segment was never found, ElseUsage is returned whatever the
                        // operator is.
                        return rule.ElseUsage;
                    }
                }
            } // End for loop through each rule

            return segment.Usage;
        }

        // Sets the general rules for a given segment
        private bool WillSegmentBeRequiredByRule(DataSegment segment)
        {
            int numberOfSegmentRules = segment.GeneralRules.Count;

            for (int j = 0; j < numberOfSegmentRules; j++)
            {
                SolnoVel.Rules.GeneralRule rule =
                    segment.GeneralRules[j];
                ElementPosition depPosition =
                    rule.DepSegmentPositionNode.ElementPosition;
                if (depPosition.IsSegmentPosition())
                {
                    SolnoVel.Rules.Node result;
                    if (rule.IfStatement.Evaluate(this, foundSegments,
                            rule.DepSegmentPositionNode))
                    {
                        result = rule.IfStatement.DerivedTrue;
                    }
                    else
                    {
                        result = rule.IfStatement.False;
                    }

                    // Check whether or not to set the mode
                    if (result != null && result.Name == "USAGE")
                    {
                        if (((SolnoVel.Rules.UsageNode)result).Usage == Usage.REQUIRED)
                        {
                            return true;
                        }
                    }
                    else if (result != null && result.Name == "ERROR" &&
                             ((SolnoVel.Rules.ErrorNode)result).EDIMessage ==
                             EDIValidationMessage.SegmentMissing)
                    {
                        return true;
                    }
                }
            } // End for loop through each rule

            return false;
        }

        /// <summary>
        /// Applies the general rules of a segment by changing the usage and accepted values of the
        /// schema itself, in place. The first time a rule overrides something, the original is kept
        /// in DefaultUsage or DefaultAcceptedValues, marked by USE_DEFAULT or null when nothing has
        /// been overridden yet. When a later evaluation gives no result, the original is put back.
        /// Because the schema is shared between segments, skipping that restore would carry one
        /// segment's override over to the next.
        /// </summary>
        private void SetGeneralRules(DataSegment segment, bool logErrors = true)
        {
            int numberOfSegmentRules = segment.GeneralRules.Count;

            for (int j = 0; j < numberOfSegmentRules; j++)
            {
                SolnoVel.Rules.GeneralRule rule =
                    segment.GeneralRules[j];
                ElementPosition depPosition =
                    rule.DepSegmentPositionNode.ElementPosition;

                // Make sure to throw errors only when we should
                if (logErrors || rule.IfStatement.True == null || rule.IfStatement.True.Name != "ERROR")
                {
                    // We don't know the order of the rules; just evaluate for what we expect 
                    SolnoVel.Rules.Node result;
                    if (rule.IfStatement.Evaluate(this, foundSegments,
                            rule.DepSegmentPositionNode))
                    {
                        // When the condition holds, DerivedTrue is used rather than True. Either
                        // one may be null, and a null result restores the original values in the
                        // branch below.
                        result = rule.IfStatement.DerivedTrue;
                    }
                    else
                    {
                        result = rule.IfStatement.False;
                    }

                    if (result == null)
                    {
                        // The kind of the true branch decides what is restored. A rule without a
                        // true branch has nothing to restore.
                        if (rule.IfStatement.DerivedTrue?.Name == "LOCALCODE")
                        {
                            // remove the localCode restriction
                            if (depPosition.IsCompositeElementPosition())
                            {
                                if (segment.Elements.Count > depPosition.ElementOrdinalPosition - 1 &&
                                    segment.Elements[depPosition.ElementOrdinalPosition - 1].Elements.Count >
                                    depPosition.CompositeElementPosition - 1)
                                {
                                    DataElement element = segment.Elements[depPosition.ElementOrdinalPosition - 1]
                                        .Elements[depPosition.CompositeElementPosition - 1];
                                    if (element.DefaultAcceptedValues != null)
                                    {
                                        element.AcceptedValues = element.DefaultAcceptedValues;
                                        element.DefaultAcceptedValues = null;
                                    }
                                }
                            }
                            else
                            {
                                if (rule.DepSegmentPositionNode.ElementPosition.IsElementPosition() &&
                                    segment.Elements.Count >
                                    depPosition.ElementOrdinalPosition - 1)
                                {
                                    DataElement element = segment.Elements[depPosition.ElementOrdinalPosition - 1];
                                    if (element.DefaultAcceptedValues != null)
                                    {
                                        element.AcceptedValues = element.DefaultAcceptedValues;
                                        element.DefaultAcceptedValues = null;
                                    }
                                }
                            }
                        }
                        else if (rule.IfStatement.DerivedTrue?.Name == "USAGE")
                        {
                            // Remove the USAGE restriction
                            if (depPosition.IsCompositeElementPosition())
                            {
                                if (segment.Elements.Count > depPosition.ElementOrdinalPosition - 1 &&
                                    segment.Elements[depPosition.ElementOrdinalPosition - 1].Elements.Count >
                                    depPosition.CompositeElementPosition - 1)
                                {
                                    DataElement element = segment.Elements[depPosition.ElementOrdinalPosition - 1]
                                        .Elements[depPosition.CompositeElementPosition - 1];
                                    if (element.DefaultUsage != Usage.USE_DEFAULT)
                                    {
                                        element.Usage = element.DefaultUsage;
                                        element.DefaultUsage = Usage.USE_DEFAULT;
                                    }
                                }
                            }
                            else if (depPosition.IsElementPosition())
                            {
                                if (segment.Elements.Count > depPosition.ElementOrdinalPosition - 1)
                                {
                                    DataElement element = segment.Elements[depPosition.ElementOrdinalPosition - 1];
                                    if (element.DefaultUsage != Usage.USE_DEFAULT)
                                    {
                                        element.Usage = element.DefaultUsage;
                                        element.DefaultUsage = Usage.USE_DEFAULT;
                                    }
                                }
                            }
                            else if (depPosition.IsSegmentPosition())
                            {
                                if (segment.DefaultUsage != Usage.USE_DEFAULT)
                                {
                                    segment.Usage = segment.DefaultUsage;
                                    segment.DefaultUsage = Usage.USE_DEFAULT;
                                }
                            }
                        }
                    }
                    else if (result.Name == "USAGE")
                    {
                        SolnoVel.Rules.UsageNode usageResult = (SolnoVel.Rules.UsageNode)result;
                        if (depPosition.IsSegmentPosition())
                        {
                            // The original is saved only when the true branch applies and nothing
                            // has been saved yet. A false branch result overwrites the usage
                            // without keeping the original, so the original cannot be restored
                            // later.
                            if (result == rule.IfStatement.DerivedTrue)
                            {
                                if (segment.DefaultUsage == Usage.USE_DEFAULT)
                                {
                                    segment.DefaultUsage = segment.Usage;
                                }
                            }

                            segment.Usage = usageResult.Usage;
                        }
                        else if (depPosition.IsCompositeElementPosition())
                        {
                            if (segment.Elements.Count > depPosition.ElementOrdinalPosition - 1 &&
                                segment.Elements[depPosition.ElementOrdinalPosition - 1].Elements.Count >
                                depPosition.CompositeElementPosition - 1)
                            {
                                DataElement element = segment.Elements[depPosition.ElementOrdinalPosition - 1]
                                    .Elements[depPosition.CompositeElementPosition - 1];
                                if (result == rule.IfStatement.DerivedTrue)
                                {
                                    if (element.DefaultUsage == Usage.USE_DEFAULT)
                                    {
                                        element.DefaultUsage = element.Usage;
                                    }
                                }

                                element.Usage = usageResult.Usage;
                            }
                        }
                        else if (depPosition.IsElementPosition())
                        {
                            if (segment.Elements.Count > depPosition.ElementOrdinalPosition - 1)
                            {
                                DataElement element = segment.Elements[depPosition.ElementOrdinalPosition - 1];

                                if (result == rule.IfStatement.DerivedTrue)
                                {
                                    if (element.DefaultUsage == Usage.USE_DEFAULT)
                                    {
                                        element.DefaultUsage = element.Usage;
                                    }
                                }

                                element.Usage = usageResult.Usage;
                            }
                        }
                        else
                        {
                            // Cant modify usage for other things
                        }
                    }
                    else if (result.Name == "LOCALCODE")
                    {
                        SolnoVel.Rules.LocalCode localCodeResult =
                            (SolnoVel.Rules.LocalCode)result;
                        // A local code list applies only to elements. A segment-level LOCALCODE
                        // result is ignored.
                        if (depPosition.IsSegmentPosition())
                        {
                        }
                        else if (depPosition.IsCompositeElementPosition())
                        {
                            if (segment.Elements.Count > depPosition.ElementOrdinalPosition - 1 &&
                                segment.Elements[depPosition.ElementOrdinalPosition - 1].Elements.Count >
                                depPosition.CompositeElementPosition - 1)
                            {
                                DataElement element = segment.Elements[depPosition.ElementOrdinalPosition - 1]
                                    .Elements[depPosition.CompositeElementPosition - 1];

                                if (result == rule.IfStatement.DerivedTrue)
                                {
                                    if (element.DefaultAcceptedValues == null)
                                    {
                                        element.DefaultAcceptedValues = element.AcceptedValues;
                                    }
                                }

                                element.AcceptedValues = localCodeResult.Values;
                            }
                        }
                        else if (rule.DepSegmentPositionNode.ElementPosition.IsElementPosition())
                        {
                            if (segment.Elements.Count > depPosition.ElementOrdinalPosition - 1)
                            {
                                DataElement element = segment.Elements[depPosition.ElementOrdinalPosition - 1];

                                if (result == rule.IfStatement.DerivedTrue)
                                {
                                    if (element.DefaultAcceptedValues == null)
                                    {
                                        element.DefaultAcceptedValues = element.AcceptedValues;
                                    }
                                }

                                element.AcceptedValues = localCodeResult.Values;
                            }
                        }
                    }
                    else if (result.Name == "ERROR")
                    {
                        // ERROR results are logged against the current line, loop and segment
                        // position. Logging needs currentLoop to be set.
                        if (logErrors)
                        {
                            if (result is SolnoVel.Rules.ErrorNode errorNode)
                            {
                                EDIValidationMessage message = errorNode.EDIMessage;

                                LogError(lineNumber, currentLoop.Name, segment.Name,
                                    depPosition.ElementOrdinalPosition, depPosition.CompositeElementPosition, message,
                                    errorNode.MessageString,
                                    currentSegmentPosition, segment);
                            }
                        }
                    }
                }
            } // End for loop through each rule
        }

        /// <summary>
        /// Logs SegmentMissing errors from the whole-segment general rules of a segment that was
        /// not found. Other error kinds and usage results are ignored here, so no schema state is
        /// changed.
        /// </summary>
        private void ExecuteSegmentMissingRules(DataSegment segment)
        {
            int numberOfSegmentRules = segment.GeneralRules.Count;

            for (int j = 0; j < numberOfSegmentRules; j++)
            {
                // Extract the element position of the current index
                SolnoVel.Rules.GeneralRule rule = segment.GeneralRules[j];
                ElementPosition depPosition = rule.DepSegmentPositionNode.ElementPosition;
                if (depPosition.IsSegmentPosition())
                {
                    SolnoVel.Rules.Node result;
                    if (rule.IfStatement.Evaluate(this, foundSegments, rule.DepSegmentPositionNode))
                    {
                        result = rule.IfStatement.DerivedTrue;
                    }
                    else
                    {
                        result = rule.IfStatement.False;
                    }

                    if (result != null && result.Name == "ERROR")
                    {
                        SolnoVel.Rules.ErrorNode errorNode = result as SolnoVel.Rules.ErrorNode;
                        if (errorNode != null && errorNode.EDIMessage == EDIValidationMessage.SegmentMissing)
                        {
                            EDIValidationMessage message = errorNode.EDIMessage;

                            LogError(lineNumber, currentLoop.Name, segment.Name, depPosition.ElementOrdinalPosition,
                                depPosition.CompositeElementPosition, message, errorNode.MessageString,
                                currentSegmentPosition, segment);
                        }
                    }
                }
            } // End for loop through each rule
        }
        #endregion Rules
        #endregion Codes
        #endregion Methods
    }
}
