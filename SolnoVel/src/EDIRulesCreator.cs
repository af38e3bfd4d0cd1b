/*
 * Reads and writes EDI rule files. LoadFile parses a rule file through EDIRulesReader and replaces
 * this object's definition collections, rule lists, sample data and loop tree with the reader's
 * results. The public properties expose those collections for editing. CreateFile writes
 * everything back to SaveFilename as a fixed sequence of headed sections. Definitions, self rules,
 * code lists and formats come straight from the collections. The structure, description, code,
 * format and unique-value sections are derived by depth-first walks of the first child of
 * MainLoop. Those walks share the segmentOrdinal counter and private scratch maps, so the counter
 * and each map are reset before the walk that fills them.
 */
namespace SolnoVel
{
    using System;
    using System.IO;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using System.Collections.ObjectModel;
    using SolnoVel.Rules;
    
    public sealed class EDIRulesCreator
    {   
        /// <summary>
        /// Keyed by element number; because the dictionary is sorted, the ELEMENT DEFINITIONS
        /// section comes out in ascending element-number order.
        /// </summary>
        private SortedDictionary<int, Element> elements = new SortedDictionary<int, Element>(); // These are the element definitions.
        /// <summary>
        /// Keyed by segment name and sorted by it, which fixes the row order of both SEGMENT
        /// DEFINITIONS and SEGMENT SELF RULES.
        /// </summary>
        private SortedDictionary<string, Segment> segments = new SortedDictionary<string, Segment>(); // These are the segment definitions.
        /// <summary>
        /// Composites are held as Segment objects whose ElementSchema lists their component
        /// elements; the sorted key orders both composite sections of the output.
        /// </summary>
        private SortedDictionary<string, Segment> compositeSegments = new SortedDictionary<string, Segment>(); // These are the composite element definitions.

        private Dictionary<int, SegmentSchema> segmentSchemas = new Dictionary<int, SegmentSchema>();
        private Collection<ElementSchema> elementSchemas = new Collection<ElementSchema>();
        /// <summary>
        /// Named format entries, written verbatim as key=value under FORMATS; separate from
        /// elementsFormats, which is derived from the loop tree on every save.
        /// </summary>
        private Dictionary<string, String> elementFormats = new Dictionary<string, String>(); // Element Formats.
        /// <summary>
        /// Written as key=value lines under FILE DATA; the public setter can make this null, in
        /// which case only the section header is written.
        /// </summary>
        private Dictionary<string, String> fileData = new Dictionary<string, String>(); // Meta-data about the file.
        private LoopSchema loopSchema = new LoopSchema("Main"); // The loop and defintions.
        /// <summary>
        /// Keyed by list name; each entry becomes one row under CODELISTS.
        /// </summary>
        private Dictionary<string, CodeList> codeLists = new Dictionary<string, CodeList>();
        private string ediRuleFileName = "";
        private string saveFileName = "";
        /// <summary>
        /// Root of the parsed data tree; every derived section of CreateFile walks only Loops[0] of
        /// this root and what lies beneath it.
        /// </summary>
        private Loop mainLoop = new Loop("Main");
        /// <summary>
        /// Running 1-based segment position shared by the recursive walks. Each walk advances it
        /// once per segment visited, so it must be set back to 1 before a walk; otherwise positions
        /// would continue from the previous walk and no longer match across sections.
        /// </summary>
        private int segmentOrdinal = 1;
        private List<RuleDisplay> rules = new List<RuleDisplay>();
        private List<ElementEqualityDisplay> elementEqualities = new List<ElementEqualityDisplay>();
        private List<SummaryDisplay> summaries = new List<SummaryDisplay>();
        private List<ElementCounterDisplay> elementCounterDisplays = new List<ElementCounterDisplay>();
        /// <summary>
        /// Scratch map filled by WriteElementFormats: element number to '*'-separated position
        /// entries, cleared and rebuilt on every CreateFile call.
        /// </summary>
        private readonly Dictionary<int, string> elementsFormats = new Dictionary<int, string>();
        /// <summary>
        /// Scratch map filled by WriteElementUniquesValues with the positions of elements flagged
        /// as unique on repetition.
        /// </summary>
        private readonly Dictionary<int, string> elementsUniques = new Dictionary<int, string>();
        /// <summary>
        /// Scratch map filled by WriteDescriptionLoopStructure with descriptions that differ from
        /// those in the element definitions.
        /// </summary>
        private readonly Dictionary<int, string> elementDescriptions = new Dictionary<int, string>();
        /// <summary>
        /// Scratch map filled by WriteCodeLoopStructure with code list names or accepted values for
        /// each position.
        /// </summary>
        private readonly Dictionary<int, string> elementCodes = new Dictionary<int, string>();
        /// <summary>
        /// Accumulates the bracketed loop structure built by WriteLoopStructure; it must be emptied
        /// before each build because that method only appends.
        /// </summary>
        private string loopSchemaString = "";

        public EDIRulesCreator()
        {
        }

        /// <summary>
        /// The list properties hand out the live lists rather than copies, so callers edit them in
        /// place and CreateFile writes whatever they then contain.
        /// </summary>
        public List<ElementCounterDisplay> ElementCounterDisplays
        {
            get
            {
                return this.elementCounterDisplays;
            }
        }

        public List<SummaryDisplay> Summaries
        {
            get
            {
                return this.summaries;
            }
        }
        
        public List<RuleDisplay> Rules
        {
            get
            {
                return this.rules;
            }
        }

        public List<ElementEqualityDisplay> ElementEqualities
        {
            get
            {
                return this.elementEqualities;
            }
        }
        
        public Dictionary<string, String> EDIRuleFileData
        {
            get
            {
                return this.fileData;
            }
            set
            {
                this.fileData = value;
            }
        }
        
        public SortedDictionary<int, Element> Elements
        {
            get
            {
                return this.elements;
            }
            set
            {
                this.elements = value;
            }
        }
        
        public SortedDictionary<string, Segment> CompositeSegments
        {
            get
            {
                return this.compositeSegments;
            }
            set
            {
                this.compositeSegments = value;
            }
        }
        
        public SortedDictionary<string, Segment> Segments
        {
            get
            {
                return this.segments;
            }
            set
            {
                this.segments = value;
            }
        }
        
        public LoopSchema LoopSchema
        {
            get
            {
                return this.loopSchema;
            }
            set
            {
                this.loopSchema = value; 
            }
        }
        
        public Loop MainLoop
        {
            get
            {
                return this.mainLoop;
            }
            set
            {
                this.mainLoop = value;
            }
        }
        
        public Dictionary<int, SegmentSchema> SegmentSchemas
        {
            get
            {
                return this.segmentSchemas;
            }
            set
            {
                this.segmentSchemas = value;
            }
        }
        
        public Dictionary<string, CodeList> CodeLists
        {
            get
            {
                return this.codeLists;
            }
            set
            {
                this.codeLists = value;
            }
        }
        
        public Dictionary<String, String> ElementFormats
        {
            get
            {
                return this.elementFormats;
            }
        }
        
        public string EDIRuleFilename
        {
            get
            {
                return this.ediRuleFileName;
            }
            set
            {
                this.ediRuleFileName = value;
            }
        }
        
        public string SaveFilename
        {
            get
            {
                return this.saveFileName;
            }
            set
            {
                this.saveFileName = value;
            }
        }
        
        /// <summary>
        /// Gets or sets sample data.
        /// </summary>
        public List<string> SampleData { get; set; }
        
        /// <summary>
        /// Loads the file into the EDI Rules Creator.
        /// </summary>
        public void LoadFile()
        {
            
            // The check runs before any field changes. If the file is missing, or Parse throws, no
            // field has been assigned yet and the previously loaded rule set stays intact.
            if (!File.Exists(this.ediRuleFileName))
            {
                throw new Exception("EDI Rule File " + this.ediRuleFileName + " does not exist");
            }
            
            EDIRulesReader r = new EDIRulesReader(this.ediRuleFileName);
            // Parsing happens completely before any assignment, so the reader's collections are
            // all taken over together or not at all.
            r.Parse();
            // Every field is replaced by reference. Any collection a caller obtained from a
            // property before this load still points at the old data, not the new.
            this.elements = r.Elements;
            this.segments = r.Segments;
            this.compositeSegments = r.CompositesSegments;
            this.segmentSchemas = r.SegmentSchemas;
            this.codeLists = r.CodeLists;
            this.elementFormats = r.ElementFormats;
            // The reader's MainSchema fills loopSchema while its Schema fills mainLoop; only
            // mainLoop feeds the structure-derived sections of CreateFile.
            this.loopSchema = r.MainSchema;
            this.fileData = r.RuleFileData;
            this.rules = r.Rules;
            this.elementEqualities = r.ElementEqualities;
            this.summaries = r.Summaries;
            this.elementCounterDisplays = r.ElementCounterDisplays;
            this.SampleData = r.SampleData;
            this.mainLoop = r.Schema;
        }
        
        /// <summary>
        /// Loads a file into the EDI Rules Creator.
        /// </summary>
        public void LoadFile(string EDIRulesFilename)
        {
            // Set through the property so the name is kept for later calls to the parameterless
            // overload.
            this.EDIRuleFilename = EDIRulesFilename;
            this.LoadFile();
        }
        
        /// <summary>
        /// Save the file.
        /// </summary>
        public void CreateFile()
        {
            // Opened with append set to false, so any existing file at SaveFilename is truncated.
            // Every section header below is written unconditionally, so the file always has the
            // same sequence of headers even when a section is empty.
            StreamWriter writer = new StreamWriter(this.saveFileName, false);
            writer.WriteLine("FILE DATA");

            if (this.EDIRuleFileData != null)
            {
                foreach (KeyValuePair<string, string> kVP in this.EDIRuleFileData)
                {
                    writer.WriteLine(kVP.Key + "=" + kVP.Value);
                }
            }
            
            writer.WriteLine("ELEMENT DEFINITIONS");
            // Rows take the form number=type,min,max plus an optional ,description. For example, a
            // TIME element 337 with min 1, max 4 and no description is written as 337=TM,1,4.
            SortedDictionary<int, Element>.Enumerator elementsEnumerator = this.elements.GetEnumerator();
            while (elementsEnumerator.MoveNext())
            {
                string type = "";
                // A DataType not listed here leaves type empty, producing a row such as 5=,1,2.
                switch (elementsEnumerator.Current.Value.DataType)
                {
                    case (ElementDataType.IDENTIFIER): type = "ID"; break;
                    case (ElementDataType.STRING): type = "AN"; break;
                    case (ElementDataType.ALPHABETIC): type = "A"; break;
                    case (ElementDataType.NUMERIC): type = "NO"; break;
                    case (ElementDataType.DECIMAL): type = "R"; break;
                    case (ElementDataType.DATETIME): type = "DT"; break;
                    case (ElementDataType.TIME): type = "TM"; break;
                    case (ElementDataType.POSITIVE_NUMERIC): type = "PN"; break;
                    case (ElementDataType.NEGATIVE_NUMERIC): type = "NN"; break;
                }
                writer.WriteLine(elementsEnumerator.Current.Value.ElementNumber + "=" + type + "," + elementsEnumerator.Current.Value.Min + "," + elementsEnumerator.Current.Value.Max + (elementsEnumerator.Current.Value.Description != null ? "," + elementsEnumerator.Current.Value.Description : ""));
            }
            
            writer.WriteLine("COMPOSITE ELEMENT DEFINITIONS");
            // Each composite row is name=, then one [number,usage] group per component, then one
            // comma-prefixed group for each mask.
            SortedDictionary<string, Segment>.Enumerator compositesEnumerator = this.compositeSegments.GetEnumerator();
            while (compositesEnumerator.MoveNext())
            {
                StringBuilder row = new StringBuilder();
                row.Append(compositesEnumerator.Current.Value.Name);
                row.Append('=');
                
                
                foreach (ElementSchema schema in compositesEnumerator.Current.Value.ElementSchema)
                {
                    row.Append('[');
                    row.Append(schema.ElementNumber.ToString());
                    // A usage other than these three adds no suffix, leaving just [number].
                    switch (schema.Usage)
                    {
                        case (Usage.OPTIONAL): row.Append(",O"); break;
                        case (Usage.REQUIRED): row.Append(",M"); break;
                        case (Usage.NOTUSED): row.Append(",N"); break;
                    }
                    row.Append(']');
                }
                
                if (compositesEnumerator.Current.Value.Masks.Count > 0)
                {
                    foreach (Mask mask in compositesEnumerator.Current.Value.Masks)
                    {
                        row.Append(',');
                        int ordinal = 0;
                        // Mask symbols are '.' for optional, '@' for required and '#' for not
                        // used. USE_DEFAULT borrows the symbol from the component's own usage at
                        // the same position, which is why ordinal advances in step with the mask
                        // usages.
                        foreach (Usage usage in mask.Usages)
                        {
                            switch (usage)
                            {
                                case (Usage.OPTIONAL):
                                    row.Append('.');
                                    break;
                                case (Usage.REQUIRED):
                                    row.Append('@');
                                    break;
                                case (Usage.USE_DEFAULT):
                                    // Example: mask usages REQUIRED, USE_DEFAULT over components
                                    // whose schema usages are OPTIONAL, NOTUSED produce ",@#".
                                    switch (compositesEnumerator.Current.Value.ElementSchema[ordinal].Usage)
                                    {
                                        case (Usage.OPTIONAL): row.Append('.'); break;
                                        case (Usage.REQUIRED): row.Append('@'); break;
                                        case (Usage.NOTUSED): row.Append('#'); break;
                                    }
                                    break;
                                case (Usage.NOTUSED):
                                    row.Append('#');
                                    break;
                            }
                            ordinal++;
                        }   
                    }
                }
                // One row per composite, written even when it has no components or masks.
                writer.WriteLine(row.ToString());
            }
            
            writer.WriteLine("SEGMENT DEFINITIONS");
            SortedDictionary<string, Segment>.Enumerator segmentsEnumerator = this.segments.GetEnumerator();
            while (segmentsEnumerator.MoveNext())
            {
                Segment segment = segmentsEnumerator.Current.Value;
                StringBuilder row = new StringBuilder();
                row.Append(segment.Name);
                // A positive LoopValidationIndex is written between the name and '=', as in
                // N1,2=...; zero or a negative value writes nothing.
                if (segment.LoopValidationIndex > 0)
                {
                    row.Append(',');
                    row.Append(segment.LoopValidationIndex);
                }
                row.Append('=');
                
                // Only REQUIRED (,M) and NOTUSED (,N) get a suffix; optional elements are written
                // bare, unlike in composite rows. A composite entry carries the composite's name
                // instead of an element number.
                foreach (ElementSchema schema in segment.ElementSchema)
                {
                    string usageString = "";
                    if (schema.Usage == Usage.REQUIRED)
                    {
                        usageString = ",M";
                    }
                    else
                    {
                        if (schema.Usage == Usage.NOTUSED)
                        {
                            usageString = ",N";
                        }
                    }
                    if (schema.Composite)
                    {
                        row.Append('[');
                        row.Append(schema.CompositeElement.Name);
                        row.Append(usageString);
                        row.Append(']');
                    }
                    else
                    {
                        row.Append('[');
                        row.Append(schema.ElementNumber.ToString());
                        row.Append(usageString);
                        row.Append(']');
                    }
                }
                
                // The '+' marker is written once, and only when at least one constraint list is
                // non-empty. The constraint codes follow it with no separators between them.
                if (segment.ElementPairConstraints.Count > 0 || segment.ElementConditionalConstraints.Count > 0 || segment.ElementRequiredConstraints.Count > 0  || segment.ElementListConditionConstraints.Count > 0 || segment.ElementExclusionConstraints.Count > 0 )
                {
                    row.Append('+');
                }
                
                // Each constraint is a letter (P pair, C conditional, R required, L list, E
                // exclusion) followed by its ordinals, each padded to two digits. For example, a
                // pair on ordinals 1 and 3 is written as P0103.
                foreach (ElementPairConstraint elementPairRelation in segment.ElementPairConstraints)
                {
                            
                    row.Append("P");
                    foreach (int ordinal in elementPairRelation.ElementOrdinals)
                    {
                        row.Append( ordinal.ToString("D2"));
                    }
                }
                
                foreach (ElementConditionalConstraint elementConditionalRelation in segment.ElementConditionalConstraints)
                {
                    
                    row.Append("C");
                    foreach (int ordinal in elementConditionalRelation.ElementOrdinals)
                    {
                        row.Append(ordinal.ToString("D2"));
                    }
                    
                }
                
                foreach (ElementRequiredConstraint elementRequiredRelation in segment.ElementRequiredConstraints)
                {
                    
                    row.Append("R");
                    foreach (int ordinal in elementRequiredRelation.ElementOrdinals)
                    {
                        row.Append(ordinal.ToString("D2"));
                    }
                    
                }
                
                foreach (ElementListConditionalConstraint elementListRelation in segment.ElementListConditionConstraints)
                {
                    
                    row.Append("L");
                    foreach (int ordinal in elementListRelation.ElementOrdinals)
                    {
                        row.Append(ordinal.ToString("D2"));
                    }
                } 
                
                foreach (ElementExclusionConstraint elementExclusionRelation in segment.ElementExclusionConstraints)
                {
                    
                    row.Append("E");
                    foreach (int ordinal in elementExclusionRelation.ElementOrdinals)
                    {
                        row.Append(ordinal.ToString("D2"));
                    }
                } 
                
                
                // Segment masks follow the constraints: one comma-prefixed group per mask, with
                // one symbol per element usage.
                if (segment.Masks.Count > 0)
                {
                    foreach (Mask mask in segment.Masks)
                    {
                        row.Append(",");
                        int ordinal = 0;
                        foreach (Usage usage in mask.Usages)
                        {
                            // Each symbol is followed by '*' and that position's mask data only
                            // when the data exists and starts with a digit; other mask data is not
                            // written. USE_DEFAULT is written as '.', and any unlisted usage
                            // writes nothing. For example, REQUIRED with data 12 gives @*12.
                            switch (usage)
                            {
                                case (Usage.OPTIONAL):
                                    // The Count guard sends positions past the end of MaskData to
                                    // the plain-symbol path. The empty-string test ensures [0] has
                                    // a character to read.
                                    if (mask.MaskData.Count > ordinal && mask.MaskData[ordinal] != "")
                                    {
                                        row.Append(".");
                                        row.Append((Char.IsNumber(mask.MaskData[ordinal][0])) ? "*" + mask.MaskData[ordinal] : "");
                                    }
                                    else
                                    {
                                        row.Append(".");
                                    }
                                    break;
                                    
                                case (Usage.REQUIRED):
                                    if (mask.MaskData.Count > ordinal && mask.MaskData[ordinal] != "")
                                    {
                                        row.Append("@");
                                        row.Append((Char.IsNumber(mask.MaskData[ordinal][0])) ? "*" + mask.MaskData[ordinal] : "");
                                    }
                                    else
                                    {
                                        row.Append("@");
                                    }
                                    break;
                                    
                                case (Usage.NOTUSED):
                                    if (mask.MaskData.Count > ordinal && mask.MaskData[ordinal] != "")
                                    {
                                        row.Append("#");
                                        row.Append((Char.IsNumber(mask.MaskData[ordinal][0])) ? "*" + mask.MaskData[ordinal] : "");
                                    }
                                    else
                                    {
                                        row.Append("#");
                                    }
                                    break;
                                case (Usage.USE_DEFAULT):
                                    if (mask.MaskData.Count > ordinal && mask.MaskData[ordinal] != "")
                                    {
                                        row.Append(".");
                                        row.Append((Char.IsNumber(mask.MaskData[ordinal][0])) ? "*" + mask.MaskData[ordinal] : "");
                                    }
                                    else
                                    {
                                        row.Append(".");
                                    }
                                    break;
                                default:
                                    break;
                            }
                            ordinal++;
                        }
                    }
                }
                // One row per segment, in segment-name order.
                writer.WriteLine(row.ToString());
            }
            
            // Self rules come after all segment definitions, one line per rule:
            // name~element~[operator]values~usedOrdinals~notUsedOrdinals. The rule itself formats
            // the values and both comma-joined ordinal lists.
            writer.WriteLine("SEGMENT SELF RULES");
            segmentsEnumerator = this.segments.GetEnumerator();
            while (segmentsEnumerator.MoveNext())
            {
                Segment segment = segmentsEnumerator.Current.Value;
                
                foreach (SelfRule selfRule in segment.SelfRules)
                {
                    
                    StringBuilder builder = new StringBuilder();
                
                    builder.Append(segment.Name);
                    builder.Append('~');
                    builder.Append(selfRule.ElementNumber);
                    builder.Append('~');
                    builder.Append('[');
                    builder.Append(selfRule.RuleOperator.ToString());
                    builder.Append(']');
                    builder.Append(selfRule.GetCommaSeparatedElementValues());
                    builder.Append('~');
                    builder.Append(selfRule.GetUsedOrdinalsString(','));
                    builder.Append('~');
                    builder.Append(selfRule.GetNotUsedOrdinalsString(','));
                    writer.WriteLine(builder.ToString());
                }

                // General self rules carry their own text from ToRuleString and are marked with a
                // leading '+'; the segment name is not added here.
                foreach (GeneralSelfRule generalSelfRule in segment.GeneralSelfRules)
                {
                    StringBuilder builder = new StringBuilder();
                
                    builder.Append("+");
                    builder.Append(generalSelfRule.ToRuleString());
                    writer.WriteLine(builder.ToString());
                }
            }
            
            writer.WriteLine("COMPOSITE ELEMENT SELF RULES");

            // Composite self rules use the same two line formats as segment self rules, taken from
            // compositeSegments instead.
            SortedDictionary<string, Segment>.Enumerator compositeEnumerator = this.compositeSegments.GetEnumerator();
            
            while (compositeEnumerator.MoveNext())
            {
                Segment segment = compositeEnumerator.Current.Value;

                foreach (SelfRule selfRule in segment.SelfRules)
                {
                    
                    StringBuilder builder = new StringBuilder();
                
                    builder.Append(segment.Name);
                    builder.Append('~');
                    builder.Append(selfRule.ElementNumber);
                    builder.Append('~');
                    builder.Append('[');
                    builder.Append(selfRule.RuleOperator.ToString());
                    builder.Append(']');
                    builder.Append(selfRule.GetCommaSeparatedElementValues());
                    builder.Append('~');
                    builder.Append(selfRule.GetUsedOrdinalsString(','));
                    builder.Append('~');
                    builder.Append(selfRule.GetNotUsedOrdinalsString(','));
                    writer.WriteLine(builder.ToString());
                }

                foreach (GeneralSelfRule generalSelfRule in segment.GeneralSelfRules)
                {
                    StringBuilder builder = new StringBuilder();
                
                    builder.Append("+");
                    builder.Append(generalSelfRule.ToRuleString());
                    writer.WriteLine(builder.ToString());
                }
            }


            writer.WriteLine("CODELISTS");
            
            Dictionary<string, CodeList>.Enumerator codeListEnumerator = this.codeLists.GetEnumerator();
            
            while (codeListEnumerator.MoveNext())
            {
                CodeList codeList = codeListEnumerator.Current.Value;
                string row = codeList.Name + "=";
                // An external list is written as name=[file*delimiter], and its individual codes
                // are not written.
                if (codeList.ExternalCodeList)
                {
                    row += ( "[" + codeList.ExternalFilename + "*" + codeList.ExternalDelimiter + "]");
                    writer.WriteLine(row);
                }
                else
                {
                    // An internal list becomes name=value^description pairs joined by commas, and
                    // the Substring strips the trailing comma. For example, codes A (Alpha) and B
                    // (Beta) in list L give L=A^Alpha,B^Beta.
                    Dictionary<string, Code>.Enumerator dicEnumerator = codeList.Codes.GetEnumerator();
                    while (dicEnumerator.MoveNext())
                    {
                        Code code = dicEnumerator.Current.Value;
                        row = row + code.Value + "^" + code.Description + "," ;
                    }
                    row = row.Substring(0, row.Length-1);
                    writer.WriteLine(row);
                }
            }
            
            writer.WriteLine("FORMATS");
            
            Dictionary<string, string>.Enumerator formatEnumerator = this.elementFormats.GetEnumerator();
            while (formatEnumerator.MoveNext())
            {
                writer.WriteLine(formatEnumerator.Current.Key + "=" + formatEnumerator.Current.Value);
            }
            
            writer.WriteLine("EDI FILE STRUCTURE");
            // The structure is built from the first child loop only, and the whole nested
            // structure is written on a single line.
            if (this.mainLoop.Loops.Count > 0)
            {

                this.loopSchemaString = "";
                
                this.WriteLoopStructure(this.mainLoop.Loops[0]);
                
                // Written only when a first child loop exists; otherwise the header stands alone.
                writer.WriteLine(this.loopSchemaString);
            }
            
            // Each derived section below resets segmentOrdinal to 1 and clears its map before
            // walking, because the walks only append and count up. Every walk visits segments in
            // the same order, so a position such as 3:2 means the same element in every section.
            this.elementDescriptions.Clear();

            if (this.mainLoop.Loops.Count > 0)
            {
                this.segmentOrdinal = 1;

                this.elementDescriptions.Clear();
                
                this.WriteDescriptionLoopStructure(this.mainLoop.Loops[0]);
            }
            

            

            writer.WriteLine("ELEMENT DESCRIPTIONS");
            
            // Each line is elementNumber=entries, with entries separated by '*'.
            Dictionary<int, string>.Enumerator elementDescriptionsEnumerator = this.elementDescriptions.GetEnumerator();
            
            while (elementDescriptionsEnumerator.MoveNext())
            {
                writer.WriteLine(elementDescriptionsEnumerator.Current.Key + "=" + elementDescriptionsEnumerator.Current.Value);
            }


            this.elementCodes.Clear();
            
            if (this.mainLoop.Loops.Count > 0)
            {
                this.segmentOrdinal = 1;
                this.elementCodes.Clear();
                this.WriteCodeLoopStructure(this.mainLoop.Loops[0]);
            }
            
            writer.WriteLine("ELEMENT CODES");
            elementDescriptionsEnumerator = this.elementCodes.GetEnumerator();
            
            while (elementDescriptionsEnumerator.MoveNext())
            {
                writer.WriteLine(elementDescriptionsEnumerator.Current.Key + "=" + elementDescriptionsEnumerator.Current.Value);
            }

            this.elementsFormats.Clear();
            this.segmentOrdinal = 1;
            if (this.mainLoop.Loops.Count > 0)
            {
                this.WriteElementFormats(this.mainLoop.Loops[0]);
            }
            
            
            writer.WriteLine("ELEMENT FORMATS");
            
            elementDescriptionsEnumerator = this.elementsFormats.GetEnumerator();
            
            while (elementDescriptionsEnumerator.MoveNext())
            {
                writer.WriteLine(elementDescriptionsEnumerator.Current.Key + "=" + elementDescriptionsEnumerator.Current.Value);
            }

            
            // Unique-value positions come only from top-level elements; the components of
            // composites are not examined.
            this.elementsUniques.Clear();
            this.segmentOrdinal = 1;
            if (this.mainLoop.Loops.Count > 0)
            {
                this.WriteElementUniquesValues(this.mainLoop.Loops[0]);
            }
            
            writer.WriteLine("ELEMENT UNIQUE VALUES");
            
            elementDescriptionsEnumerator = this.elementsUniques.GetEnumerator();
            
            while (elementDescriptionsEnumerator.MoveNext())
            {
                writer.WriteLine(elementDescriptionsEnumerator.Current.Key + "=" + elementDescriptionsEnumerator.Current.Value);
            }
            
            writer.WriteLine("SUMMARY");
            // The summary, equality and counter lists are written in list order as element=rule.
            for (int i = 0; i < this.summaries.Count; i++)
            {
                SummaryDisplay display = this.summaries[i];

                writer.WriteLine(display.Element+"="+display.Rule);
            }
            
            writer.WriteLine("ELEMENT EQUALITY");
            for (int i = 0; i < this.elementEqualities.Count; i++)
            {
                ElementEqualityDisplay display = this.elementEqualities[i];
                writer.WriteLine(display.Element + "=" + display.Rule);
            }
            
            writer.WriteLine("RULES");
            for (int i = 0; i < this.rules.Count; i++)
            {
                RuleDisplay display = this.rules[i];
                // Rules whose position text contains SegPos get a leading '+'; all other rules are
                // written as position=rule.
                if (display.Position.Contains("SegPos"))
                {
                    writer.WriteLine("+" + display.Position + "=" + display.Rule);
                }
                else
                {
                    writer.WriteLine(display.Position + "=" + display.Rule);
                }
            }


            writer.WriteLine("ELEMENT COUNTERS");
            for (int i = 0; i < this.elementCounterDisplays.Count; i++)
            {
                ElementCounterDisplay display = this.elementCounterDisplays[i];
                writer.WriteLine(display.Element + "=" + display.Rule);
            }
            
            // Each code description is written as elementNumber~code~description.
            writer.WriteLine("ELEMENT CODE DESCRIPTION");
            foreach (Element element in this.elements.Values)
            {
                if (element.Codes != null)
                {
                    foreach (KeyValuePair<string, string> code in element.Codes)
                    {
                        writer.WriteLine(element.ElementNumber + "~" + code.Key + "~" + code.Value);
                    }
                }
            }

            writer.WriteLine("LOOP DESCRIPTIONS");

            // Loop descriptions do not use segmentOrdinal, so no reset is needed here, unlike the
            // segment descriptions that follow.
            if (this.mainLoop.Loops.Count > 0)
            {
                this.WriteLoopDescriptions(this.mainLoop.Loops[0], writer);
            }
            
            writer.WriteLine("SEGMENT DESCRIPTIONS");
            this.segmentOrdinal = 1;
            if (this.mainLoop.Loops.Count > 0)
            {
                this.WriteSegmentDescription(this.mainLoop.Loops[0], writer);
            }
            
            
            writer.WriteLine("SAMPLE DATA");

            // SampleData is null until it is set or loaded; when present, each entry is written as
            // one line in the final section.
            if (this.SampleData != null)
            {
                for (int i = 0; i < this.SampleData.Count; i++)
                {
                    writer.WriteLine(this.SampleData[i]);
                }
            }

            // Dispose flushes the buffered text and closes the file; before this point, lines
            // written so far may not yet be on disk.
            writer.Dispose();
        }

        /// <summary>
        /// Joins format names with commas and trims the trailing one; an empty collection yields an
        /// empty string. For example, names X and Y give X,Y.
        /// </summary>
        private string GetFormatString(IEnumerable<Format> formatCollection)
        {
            string retVal = "";
            foreach(Format format in formatCollection)
            {
                retVal += format.Name + ",";
            }
            if (retVal != "")
            {
                retVal = retVal.Substring(0, retVal.Length - 1);
            }
            return retVal;
        }
        
        /// <summary>
        /// Walks one loop depth-first and records each ElementFormat of every element as
        /// segment:element,pivotOrdinal,pivotValue,formats. Further entries for the same element
        /// number are appended after a '*'. For example, segment ordinal 3, element 2, pivot
        /// ordinal 1, pivot value X and formats A and B give 3:2,1,X,A,B.
        /// </summary>
        private void WriteElementFormats(Loop ls)
        {
            foreach(DataSegment segment in ls.Segments)
            {
                // Element ordinals are 1-based and restart for every segment, while segmentOrdinal
                // keeps counting across the whole tree.
                int elementOrdinal = 1;
                foreach(DataElement element in segment.Elements)
                {
                    foreach(ElementFormat elementFormat in element.FormatCollection)
                    {
                        if (this.elementsFormats.ContainsKey(element.ElementNumber))
                        {
                            this.elementsFormats[element.ElementNumber] += "*" + this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() + "," + elementFormat.PivotElementOrdinal.ToString() + "," + elementFormat.PivotElementValue + "," + this.GetFormatString(elementFormat.FormatCollection);
                        }
                        else
                        {
                            this.elementsFormats.Add(element.ElementNumber,	this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() + "," + elementFormat.PivotElementOrdinal.ToString() + "," + elementFormat.PivotElementValue + "," + this.GetFormatString(elementFormat.FormatCollection));
                        }
                    }
                    
                    // Components of a composite are addressed with a third 1-based number,
                    // segment:element:component, for example 3:2:1.
                    if (element.Composite)
                    {
                        int compositeOrdinal = 1;
                        foreach(DataElement compositeElement in element.Elements)
                        {
                            foreach(ElementFormat elementFormat in compositeElement.FormatCollection)
                            {
                                if (this.elementsFormats.ContainsKey(compositeElement.ElementNumber))
                                {
                                    this.elementsFormats[compositeElement.ElementNumber] += "*" + this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString()  + ":" + compositeOrdinal.ToString() + "," + elementFormat.PivotElementOrdinal.ToString() + "," + elementFormat.PivotElementValue + "," + this.GetFormatString(elementFormat.FormatCollection) ;
                                }
                                else
                                {
                                    this.elementsFormats.Add(compositeElement.ElementNumber, this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() +":" + compositeOrdinal.ToString() + "," + elementFormat.PivotElementOrdinal.ToString() + "," + elementFormat.PivotElementValue + "," + this.GetFormatString(elementFormat.FormatCollection));
                                }
                            }
                            compositeOrdinal++;
                        }
                    }
                    elementOrdinal++;
                }
                // Advanced even when a segment has no formats, so positions stay aligned with the
                // other walks.
                segmentOrdinal++;
            }
            // Child loops are visited after the loop's own segments, so a loop's segments always
            // get lower ordinals than the segments of its children.
            foreach (Loop loop in ls.Loops)
            {
                this.WriteElementFormats(loop);
            }
        }

        

        /// <summary>
        /// Records segment:element for each top-level element flagged UniqueValueOnRepetition,
        /// joining repeats of one element number with '*', for example 2:1*5:1. The counters
        /// advance exactly as in the other walks.
        /// </summary>
        private void WriteElementUniquesValues(Loop ls)
        {
            foreach(DataSegment segment in ls.Segments)
            {
                int elementOrdinal = 1;
                foreach(DataElement element in segment.Elements)
                {
                    if (element.UniqueValueOnRepetition)
                    {
                        if (this.elementsUniques.ContainsKey(element.ElementNumber))
                        {
                            this.elementsUniques[element.ElementNumber] += "*" + this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString();
                        }
                        else
                        {
                            this.elementsUniques.Add(element.ElementNumber, this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString());
                        }
                    }
                    elementOrdinal++;
                }
                segmentOrdinal++;
            }
            foreach (Loop loop in ls.Loops)
            {
                this.WriteElementUniquesValues(loop);
            }
        }

        /// <summary>
        /// Writes Name=Description for the given loop, then for each descendant in pre-order,
        /// whether or not a loop has segments.
        /// </summary>
        private void WriteLoopDescriptions(Loop ls, StreamWriter writer)
        {
            writer.WriteLine(ls.Name + "=" + ls.Description);
            foreach (Loop loop in ls.Loops)
            {
                WriteLoopDescriptions(loop, writer);
            }
        }

        /// <summary>
        /// Writes name=ordinal,description for each segment whose description is not blank.
        /// Segments with blank descriptions still use up an ordinal, so the numbers agree with the
        /// other sections. Description must be non-null because Trim is called on it.
        /// </summary>
        private void WriteSegmentDescription(Loop ls, StreamWriter writer)
        {
            foreach(DataSegment segment in ls.Segments)
            {
                if (segment.Description.Trim() != "")
                {
                    writer.WriteLine(segment.Name + "=" + this.segmentOrdinal.ToString() + "," + segment.Description);
                }
                segmentOrdinal++;
            }
            foreach (Loop loop in ls.Loops)
            {
                this.WriteSegmentDescription(loop, writer);
            }
        }
        
        /// <summary>
        /// Builds nested text for a loop: {Name:count, then one [...] entry per segment, then the
        /// nested loops, then }. RepetitionIndefinite writes &gt;1 in place of MaximumOccurrences.
        /// A loop without segments contributes nothing, not even its child loops, because the
        /// recursion sits inside the Segments.Count check.
        /// </summary>
        private void WriteLoopStructure(Loop ls)
        {
            if (ls.Segments.Count > 0)
            {
                if (ls.RepetitionIndefinite)
                {
                    this.loopSchemaString += "{"+ls.Name + ":>1";
                }
                else
                {
                    this.loopSchemaString += "{"+ls.Name + ":" + ls.MaximumOccurrences.ToString();
                }
                
                foreach(DataSegment segment in ls.Segments)
                {
                    // Prefix marks: '#' for a segment that has a SegmentLoop, '+' for one flagged
                    // as the only segment in its loop. The '#' test is checked first, so it wins
                    // when both apply.
                    if (segment.SegmentLoop != null)
                    {
                        this.loopSchemaString += "[" + "#" + segment.Name;
                    }
                    else
                    {
                    	if (segment.OnlySegmentInLoop)
                    	{
                    		this.loopSchemaString += "["+"+"+segment.Name;
                    	}
                    	else
                    	{
						    this.loopSchemaString += "["+segment.Name;
                    	}
                    }
                    
                    // Optional parts follow the name: *mask when MaskNumber is positive, and
                    // -position when Position is non-empty.
                    if (segment.MaskNumber > 0)
                    {
                        this.loopSchemaString += "*" + segment.MaskNumber.ToString();
                    }
                    
                    if (!String.IsNullOrEmpty(segment.Position))
                    {
                        this.loopSchemaString += "-" + segment.Position;
                    }
                    
                    
                    // Usage adds M, O or X, with >1 for indefinite repetition or the maximum when
                    // it is above 1. For example, a required segment N1 with maximum 5 gives
                    // [N1,M,5]. An optional segment with a single occurrence gets no usage text at
                    // all, and any other usage adds nothing.
                    switch(segment.Usage)
                    {
                        case(Usage.REQUIRED):
                            if (segment.RepeatIndefinite)
                            {
                                this.loopSchemaString += ",M,>1";
                            }
                            else if (segment.MaximumOccurrences > 1)
                            {
                                this.loopSchemaString += ",M,"+segment.MaximumOccurrences.ToString();
                            }
                            else
                            {
                                this.loopSchemaString += ",M";
                            }
                            break;
                        case(Usage.OPTIONAL):
                            
                            if (segment.RepeatIndefinite)
                            {
                                this.loopSchemaString += ",O,>1";
                            }
                            else if (segment.MaximumOccurrences > 1)
                            {
                                this.loopSchemaString += ",O,"+segment.MaximumOccurrences.ToString();
                            }
                            break;
                        case(Usage.DEPENDENT):
                            if (segment.RepeatIndefinite)
                            {
                                this.loopSchemaString += ",X,>1";
                            }
                            else if (segment.MaximumOccurrences > 1)
                            {
                                this.loopSchemaString += ",X,"+segment.MaximumOccurrences.ToString();
                            }
                            else
                            {
                                this.loopSchemaString += ",X";
                            }
                            break;
                        default:
                            break;
                    }
                    this.loopSchemaString += "]";
                }
                
                foreach (Loop loop in ls.Loops)
                {
                    this.WriteLoopStructure(loop);
                }
                    
                this.loopSchemaString += "}";
            }
            
        }

        /// <summary>
        /// For each element, records the code list name as seg:elem,[Name] or, if there is none,
        /// the accepted values as seg:elem,v1,v2. A code list name takes precedence over accepted
        /// values, and an element with neither records nothing.
        /// </summary>
        private void WriteCodeLoopStructure(Loop ls)
        {
            foreach(DataSegment segment in ls.Segments)
            {
                int elementOrdinal = 1;
                foreach(DataElement element in segment.Elements)
                {
                    // An existing key means this element number was met at an earlier position, so
                    // the new entry is appended after a '*' and one line lists every position.
                    if (this.elementCodes.ContainsKey(element.ElementNumber))
                    {
                        if (element.CodeListName != "")
                        {
                            this.elementCodes[element.ElementNumber] += "*" + this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() +",[" + element.CodeListName + "]";
                        }
                        else if (element.CodeListName == "" && element.AcceptedValues.Count > 0)
                        {
                            string outputString = "";
                            foreach (string value in element.AcceptedValues)
                            {
                                if (value != "")
                                {
                                    outputString += "," + value;
                                }
                            }
                            // Empty values were skipped above; if nothing remains, no entry is
                            // recorded, so a bare position never appears.
                            if (outputString.Trim() != "")
                            {
                                this.elementCodes[element.ElementNumber] += "*" + this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() + outputString;
                            }
                        }
                    }
                    else
                    {
                        if (element.CodeListName != "")
                        {
                            this.elementCodes.Add(element.ElementNumber,	this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString()  + ",[" + element.CodeListName + "]");
                        }
                        else if (element.CodeListName == "" && element.AcceptedValues.Count > 0)
                        {
                            string outputString = "";
                            foreach (string value in element.AcceptedValues)
                            {
                                if (value != "")
                                {
                                    outputString += "," + value;
                                }
                            }
                            if (outputString.Trim() != "")
                            {
                                this.elementCodes.Add(element.ElementNumber, this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() + outputString);
                            }
                        }
                    }
                    
                    // Components are handled the same way with seg:elem:comp positions, after the
                    // composite element's own entry.
                    if (element.Composite)
                    {
                        int compositeOrdinal = 1;
                        foreach(DataElement compositeElement in element.Elements)
                        {
                            if (this.elementCodes.ContainsKey(compositeElement.ElementNumber))
                            {
                                if (compositeElement.CodeListName != "")
                                {
                                    this.elementCodes[compositeElement.ElementNumber] += "*" + this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString()  + ":" + compositeOrdinal.ToString() + ",[" + compositeElement.CodeListName + "]";
                                }
                                else if (compositeElement.CodeListName == "" && compositeElement.AcceptedValues.Count > 0)
                                {
                                    // Here every accepted value is appended, empty ones included;
                                    // for example, values '' and 'A' give ',,A'.
                                    string outputString = "";
                                    foreach (string value in compositeElement.AcceptedValues)
                                    {
                                        outputString += "," + value;
                                    }
                                    if (outputString.Trim() != "")
                                    {
                                        this.elementCodes[compositeElement.ElementNumber] += "*" + this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() + ":" + compositeOrdinal.ToString() + outputString;
                                    }
                                }
                            }
                            else
                            {
                                if (compositeElement.CodeListName != "")
                                {
                                    this.elementCodes.Add(compositeElement.ElementNumber, this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() +":" + compositeOrdinal.ToString() + ",[" + compositeElement.CodeListName + "]");
                                }
                                else if (compositeElement.CodeListName == "" && compositeElement.AcceptedValues.Count > 0)
                                {
                                    string outputString = "";
                                    foreach (string value in compositeElement.AcceptedValues)
                                    {
                                        outputString += "," + value;
                                    }
                                    if (outputString.Trim() != "")
                                    {
                                        this.elementCodes.Add(compositeElement.ElementNumber, this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() +":" + compositeOrdinal.ToString() + outputString);
                                    }
                                }
                            }
                            compositeOrdinal++;
                        }
                    }
                    elementOrdinal++;
                }
                segmentOrdinal++;
            }
            foreach (Loop loop in ls.Loops)
            {
                this.WriteCodeLoopStructure(loop);
            }
        }

        
        /// <summary>
        /// Records element descriptions that differ from the definition in elements, keyed by
        /// element number, at positions seg:elem or seg:elem:comp. Any '*' is removed from the
        /// description because '*' separates entries. For example, segment 4, element 2 with
        /// description Ship*To gives 4:2,ShipTo.
        /// </summary>
        private void WriteDescriptionLoopStructure(Loop ls)
        {
            foreach(DataSegment segment in ls.Segments)
            {
                int elementOrdinal = 1;
                foreach(DataElement element in segment.Elements)
                {
                	// For a composite, only its components are examined; the composite element's
                	// own description is never recorded.
                	if (element.Composite)
                	{
                		int compositeOrdinal = 1;
	                    foreach (DataElement compositeElement in element.Elements)
		                {
                            // A component whose description equals its definition's is skipped.
                            // compositeOrdinal is advanced first because continue bypasses the
                            // increment at the end of the loop.
                            if (this.elements.TryGetValue(compositeElement.ElementNumber, out var schemaElement) && schemaElement.Description == compositeElement.Description)
                            {
                                compositeOrdinal++;
                                continue;
                            }
                            
	                        // Blank component descriptions are not recorded, but they still take
	                        // their ordinal below.
	                        if (!string.IsNullOrWhiteSpace(compositeElement.Description))
	                        {
	                            var description = compositeElement.Description.Replace("*", "");
	                            if (this.elementDescriptions.ContainsKey(compositeElement.ElementNumber))
	                            {
	                                this.elementDescriptions[compositeElement.ElementNumber] += "*" + this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() + ":" + compositeOrdinal.ToString() + "," + description;
	                            }
	                            else
	                            {
	                                this.elementDescriptions.Add(compositeElement.ElementNumber, this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() +":" + compositeOrdinal.ToString() + "," + description);
	                            }
	                        }
	                        
	                        compositeOrdinal++;
		                }
                	}
                	else
                	{
                        if (!string.IsNullOrWhiteSpace(element.Description))
                        {
                            // Same skip as for components. elementOrdinal must be advanced here
                            // because continue bypasses the increment after the if/else.
                            if (this.elements.TryGetValue(element.ElementNumber, out var schemaElement) && schemaElement.Description == element.Description)
                            {
                                elementOrdinal++;
                                continue;
                            }
                            
                            var description = element.Description.Replace("*", "");
                            if (this.elementDescriptions.ContainsKey(element.ElementNumber))
                            {
                                this.elementDescriptions[element.ElementNumber] += "*" + this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString() + "," + description;
                            }
                            else
                            {
                                this.elementDescriptions.Add(element.ElementNumber,	this.segmentOrdinal.ToString() + ":" + elementOrdinal.ToString()  + "," + description);
                            }
                        }
                	}
                    
                    elementOrdinal++;
                }
                segmentOrdinal++;
            }
            // Child loops follow the loop's own segments, matching the order used by the other
            // walks so the ordinals line up.
            foreach (Loop loop in ls.Loops)
            {
                this.WriteDescriptionLoopStructure(loop);
            }
        }
    }
}
