using System.Collections.Generic;

namespace SolnoVel
{
    /// <summary>
    /// A condition on one element of a base segment that decides whether a summary rule is applied.
    /// </summary>
    public class SummaryRule
    {
        private RuleOperator ruleOperator;
        private HashSet<string> conditionalValues = new HashSet<string>();
        private ElementPosition baseSegmentPosition = new ElementPosition();
        
        public SummaryRule() 
        {
        }

        public ElementPosition BaseSegmentPosition
        {
            get
            {
                return this.baseSegmentPosition;
            }
            set
            {
                this.baseSegmentPosition = value;
            }
        }
        
        public HashSet<string> ConditionalValues
        {
            get
            {
                return this.conditionalValues;
            }
            set
            {
                this.conditionalValues = value;
            }
        }
        
        public RuleOperator RuleOperator
        {
            get
            {
                return this.ruleOperator;
            }
            set
            {
                this.ruleOperator = value;
            }
        }
        
        public override string ToString()
        {
            // Produces the operator followed by its conditional values.
            return this.ruleOperator.ToString() + " " + Utility.GetValues(conditionalValues);
        }
                
        
        
        
        /// <summary>
        /// Returns true only when the base segment (the current segment when it is the base segment,
        /// or else its last found occurrence) has a value at the base position that satisfies the rule.
        /// </summary>
        public static  bool CheckIfSummaryShouldApply(FoundSegmentCollection foundSegments, SummaryRule sr, DataSegment segSchema, LightWeightSegment currSeg)
        {
            int segmentOrdinalPostion = sr.BaseSegmentPosition.SegmentOridinalPosition;
            int elementOrdinalPosition = sr.BaseSegmentPosition.ElementOrdinalPosition;
            int compositeElementPosition = sr.BaseSegmentPosition.CompositeElementPosition;
            
            // The current segment is checked when it is the base segment, since an earlier
            // occurrence of it may still be among the found segments; otherwise the last found
            // occurrence of the base segment is checked, and none found returns false.
            LightWeightSegment tempSeg = segmentOrdinalPostion == segSchema.OrdinalNumber && segSchema.Name == currSeg.Name
                ? currSeg
                : foundSegments.GetLastOccurrence(segmentOrdinalPostion);
            if (tempSeg == null)
            {
                return false;
            }
            
                               
            if (sr.BaseSegmentPosition.IsCompositeElementPosition())
            {
                // Positions are 1 based; a position past the end of the segment or composite
                // returns false instead of throwing.
                if (tempSeg.Elements.Count > elementOrdinalPosition-1 && tempSeg.Elements[elementOrdinalPosition - 1].Elements.Count > compositeElementPosition-1)
                {
                    return SimpleLogicProcessor.CheckCondition(tempSeg.Elements[elementOrdinalPosition - 1].Elements[compositeElementPosition - 1].DataValue, sr.ConditionalValues, sr.RuleOperator);
                }                
            }
            else if (sr.BaseSegmentPosition.IsElementPosition())
            {
                if (tempSeg.Elements.Count > elementOrdinalPosition - 1)
                {
                    return SimpleLogicProcessor.CheckCondition(tempSeg.Elements[elementOrdinalPosition - 1].DataValue, sr.ConditionalValues, sr.RuleOperator);
                }
            }
            
            return false;
        }
    }
}
