using System;
using System.Collections.Generic;
using SolnoVel.Rules;

namespace SolnoVel
{
    /// <summary>
    /// A segment at its numbered place in the schema tree built by EDIRulesReader, and also the
    /// data segment that EDIDocument users build (Loop.CreateSegment, then Elements.Add).
    /// Occurrences default to exactly one; Usage is overwritten by the rules at validation time,
    /// so OriginalUsage and DefaultUsage keep what the rules file said.
    /// </summary>
    [Serializable]
    public class DataSegment : LightWeightSegment
    {
        private DataElements elements;
        private Usage usage = Usage.REQUIRED;
        private string description = "";
        private int minOccurs = 1;
        private int maxOccurs = 1;

        public DataSegment()
        {
            Elements = new DataElements();
        }

        public DataSegment(string name)
            : base(name)
        {
            Elements = new DataElements();
        }

        public DataSegment(string name, int min, int max, Usage usage, string description)
            : this(name)
        {
            minOccurs = min;
            maxOccurs = max;
            this.usage = usage;
            this.description = description;
        }

        /// <summary>
        /// The segment's elements. The base class's list is kept in step with this one, so the
        /// segment reads the same when it is held as a LightWeightSegment.
        /// </summary>
        public new DataElements Elements
        {
            get { return elements; }
            set
            {
                elements = value;
                base.Elements = value?.LightWeightElements;
            }
        }

        /// <summary>
        /// The "-position" suffix of the structure entry; empty when none is given.
        /// </summary>
        public string Position { get; set; } = "";

        public Usage Usage
        {
            get { return usage; }
            set { usage = value; }
        }

        public Usage DefaultUsage { get; set; } = Usage.USE_DEFAULT;

        public Usage OriginalUsage { get; set; }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Zero-based index of the qualifier element whose accepted values decide which schema
        /// segment of the same name a data segment matches.
        /// </summary>
        public int LoopValidationIndex { get; set; }

        public bool RepeatIndefinite { get; set; }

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

        /// <summary>
        /// The loop this segment stands for when it is a segment loop ('#' in the structure).
        /// </summary>
        public new Loop SegmentLoop { get; set; }

        public bool OnlySegmentInLoop { get; set; }

        public bool HasEqualityElements { get; set; }

        public bool HasSummaryElements { get; set; }

        public bool SummaryChild { get; set; }

        public bool HasElementWithUniqueRepeatingValues { get; set; }

        public int MaskNumber { get; set; }

        public List<SemanticRule> Rules { get; set; } = new List<SemanticRule>();

        public List<GeneralRule> GeneralRules { get; set; } = new List<GeneralRule>();

        public List<SelfRule> SelfRules { get; set; } = new List<SelfRule>();

        public List<GeneralSelfRule> GeneralSelfRules { get; set; } = new List<GeneralSelfRule>();

        /// <summary>
        /// True when rules based in other segments can change this segment's elements.
        /// </summary>
        public bool HasRules
        {
            get { return Rules.Count > 0 || GeneralRules.Count > 0; }
        }

        public List<ElementPairConstraint> ElementPairConstraints { get; set; } = new List<ElementPairConstraint>();

        public List<ElementConditionalConstraint> ElementConditionalConstraints { get; set; } = new List<ElementConditionalConstraint>();

        public List<ElementRequiredConstraint> ElementRequiredConstraint { get; set; } = new List<ElementRequiredConstraint>();

        public List<ElementListConditionalConstraint> ElementListConditionConstraints { get; set; } = new List<ElementListConditionalConstraint>();

        public List<ElementExclusionConstraint> ElementExclusionConstraints { get; set; } = new List<ElementExclusionConstraint>();

        /// <summary>
        /// True if any of the five element constraint lists holds a constraint.
        /// </summary>
        public bool HasElementPairConstraints()
        {
            return ElementPairConstraints.Count > 0 || ElementConditionalConstraints.Count > 0 || ElementRequiredConstraint.Count > 0 ||
                ElementListConditionConstraints.Count > 0 || ElementExclusionConstraints.Count > 0;
        }

        private readonly List<ElementPosition> summaryParentsCollection = new List<ElementPosition>();

        /// <summary>
        /// Positions of the SUMMARY parents this segment's elements count towards.
        /// </summary>
        public List<ElementPosition> SummaryParentsCollection
        {
            get { return summaryParentsCollection; }
        }

        public void AddSummaryParentPosition(ElementPosition position)
        {
            summaryParentsCollection.Add(position);
        }
    }
}
