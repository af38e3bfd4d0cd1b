/*
 * Holds the in-memory rule model for one segment type and for one segment's placement in a schema,
 * plus an event-argument type carrying a line of text and a message. Segment gathers one segment
 * name's element schemas, masks and its constraint lists, one list per kind. Every list is a
 * settable property, so callers can replace whole lists as well as fill them. SegmentSchema
 * describes where a segment sits and how often it may occur: its usage, occurrence bounds,
 * ordinal, mask number and the semantic and general rules that apply at that spot.
 */
using System;
using System.Collections.Generic;
using SolnoVel.Rules;

namespace SolnoVel
{
    /// <summary>
    /// Read-only after construction; both strings start empty, and Message stays empty unless the
    /// two-argument constructor sets it.
    /// </summary>
    public class EDIRulesReaderEventArg : System.EventArgs
    {
        private readonly string lineText = "";
        private readonly string message = "";

        internal EDIRulesReaderEventArg() { }

        internal EDIRulesReaderEventArg(string lineText)
        {
            this.lineText = lineText;
        }

        internal EDIRulesReaderEventArg(string lineText, string message)
        {
            this.lineText = lineText;
            this.message = message;
        }

        public string LineText
        {
            get { return lineText; }
        }

        public string Message
        {
            get { return message; }
        }
    }


    /// <summary>
    /// Segment definition identified by Name; every collection starts as an empty list rather than
    /// null, so loaders can add to them directly.
    /// </summary>
    [Serializable()]
    public class Segment
    {
        private string name = "";
        private List<ElementSchema> elementSchema = new List<ElementSchema>();
        private List<Mask> masks = new List<Mask>();

        //semantic rules
        private List<ElementPairConstraint> elementPairs = new List<ElementPairConstraint>();
        private List<ElementConditionalConstraint> elementConditionals = new List<ElementConditionalConstraint>();
        private List<ElementRequiredConstraint> elementRequireds = new List<ElementRequiredConstraint>();
        private List<ElementListConditionalConstraint> elementListConditions = new List<ElementListConditionalConstraint>();
        private List<ElementExclusionConstraint> elementExclusionConstraints = new List<ElementExclusionConstraint>();
        private List<SelfRule> selfRules = new List<SelfRule>();
        private List<GeneralSelfRule> generalSelfRules = new List<GeneralSelfRule>();

        private int loopValidationIndex = 0;


        public Segment() { }

        public Segment(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int LoopValidationIndex
        {
            get { return loopValidationIndex; }
            set { loopValidationIndex = value; }
        }

        public List<SelfRule> SelfRules
        {
            get { return selfRules; }
            set { selfRules = value; }
        }

        public List<GeneralSelfRule> GeneralSelfRules
        {
            get { return generalSelfRules; }
            set { generalSelfRules = value; }
        }

        public List<ElementExclusionConstraint> ElementExclusionConstraints
        {
            get { return elementExclusionConstraints; }
            set { elementExclusionConstraints = value; }
        }

        public List<ElementListConditionalConstraint> ElementListConditionConstraints
        {
            get { return elementListConditions; }
            set { elementListConditions = value; }
        }


        public bool Modified { get; set; }


        public List<ElementRequiredConstraint> ElementRequiredConstraints
        {
            get { return elementRequireds; }
            set { elementRequireds = value; }
        }

        public List<ElementPairConstraint> ElementPairConstraints
        {
            get { return elementPairs; }
            set { elementPairs = value; }
        }

        public List<ElementConditionalConstraint> ElementConditionalConstraints
        {
            get { return elementConditionals; }
            set { elementConditionals = value; }
        }


        public List<ElementSchema> ElementSchema
        {
            get { return elementSchema; }
            set { elementSchema = value; }
        }

        public List<Mask> Masks
        {
            get { return masks; }
            set { masks = value; }
        }

        /// <summary>
        /// Treats the ordinal as a zero-based list index; an ordinal at or beyond the schema count
        /// counts as non-composite instead of throwing, e.g. with 5 schemas, ordinal 7 returns
        /// false.
        /// </summary>
        internal bool IsComposite(int elemOrdinal)
        {
            if (elemOrdinal < this.ElementSchema.Count)
            {
                return this.ElementSchema[elemOrdinal].Composite;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Cached answer for HasCompositeElementSchema: -1 means not yet computed, 1 means at least
        /// one composite element, 0 means none.
        /// </summary>
        int hasComposite = -1;
        /// <summary>
        /// Computes once and then returns the cached flag, so element schemas added or replaced
        /// later do not change the answer. With an empty schema list the loop never runs and the
        /// flag stays -1, so each call rescans and returns false.
        /// </summary>
        internal bool HasCompositeElementSchema()
        {
            if(hasComposite==-1)
            {
                for(int i=0; i<ElementSchema.Count; i++)
                {
                    if(ElementSchema[i].Composite)
                    {
                        hasComposite = 1;
                        break;
                    }

                    // Reached only after a non-composite element; e.g. for flags [false, true]
                    // index 0 sets 0, then index 1 sets 1 and breaks, so the result is true.
                    hasComposite = 0;
                }
            }

            return hasComposite == 1;
        }
    }


    /// <summary>
    /// Placement of a segment within a schema; by default it is OPTIONAL, must occur exactly once
    /// (minimum 1, maximum 1) and uses mask 0.
    /// </summary>
    [Serializable()]
    public class SegmentSchema
    {
        private string segmentName = "";
        private Usage usage = Usage.OPTIONAL;
        private bool repeatIndefinite = false;
        private List<SemanticRule> rules = new List<SemanticRule>();
        private List<GeneralRule> generalRules = new List<GeneralRule>();
        private int maskNumber = 0;
        private int ordinalNumber = 0;
        private bool onlySegmentInLoop = false;
        private int minOccurs = 1;
        private int maxOccurs = 1;
        private string position = "";


        public SegmentSchema() { }

        public SegmentSchema(string segmentName)
        {
            this.segmentName = segmentName;
        }

        public SegmentSchema(string segmentName, Usage usage)
        {
            this.segmentName = segmentName;
            this.usage = usage;
        }

        public SegmentSchema(string segmentName, Usage usage, int maskNumber)
        {
            this.segmentName = segmentName;
            this.usage = usage;
            this.maskNumber = maskNumber;
        }

        public string Position
        {
            get { return position; }
            set { position = value; }
        }


        public bool IsSegmentLoop
        {
            get;
            set;
        }


        public bool OnlySegmentInLoop
        {
            get { return onlySegmentInLoop; }
            set { onlySegmentInLoop = value; }
        }

        public string Name
        {
            get { return segmentName; }
            set { segmentName = value; }
        }

        public int OridinalNumber
        {
            get { return ordinalNumber; }
            // The setter is internal, so only this assembly assigns the ordinal; outside code can
            // read it but not change it.
            internal set { ordinalNumber = value; }
        }


        public int MinimumOccurrences
        {
            get { return minOccurs; }
            set { minOccurs = value; }
        }

        public int MaximumOccurrences
        {
            get { return maxOccurs; }
            set { maxOccurs = value; }
        }

        public bool RepeatIndefinite
        {
            get { return repeatIndefinite; }
            set { repeatIndefinite = value; }
        }

        public List<SemanticRule> Rules
        {
            get { return rules; }
            set { rules = value; }
        }

        public List<GeneralRule> GeneralRules
        {
            get { return generalRules; }
            set { generalRules = value; }
        }

        public Usage Usage
        {
            get { return usage; }
            set { usage = value; }
        }

        public int MaskNumber
        {
            get { return maskNumber; }
            set { maskNumber = value; }
        }
    }

}
