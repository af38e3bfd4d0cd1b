/*
 * Carries what one summary check needs: the ST and GS segments, the schema segment, the
 * application rule, the summary element's own value and the aggregate built from its children. It
 * also holds the loop, segment and ordinal positions used to locate and report that element. Every
 * member is a plain property with no logic.
 */
namespace SolnoVel
{
    /// <summary>
    /// Validator logic DTO. It contains all the necessary information
    /// to validat the logic
    /// </summary>
    class SummaryValidationInfo
    {
        public long NumberOfSegmentFromST { get; set; }
        internal LightWeightSegment STSegment { get; set; }
        internal LightWeightSegment GSSegment { get; set; }
        internal DataSegment SegmentSchema { get; set; }
        internal SummaryApplicationRule SummaryApplicationRule { get; set; }
        public decimal SummaryElementValue { get; set; }

        public decimal SummaryElementAggregateValue { get; set; }

        public bool ChildValueExist { get; set; }
        
        /// <summary>
        /// These start as empty strings rather than null, so callers can read them before they are
        /// assigned.
        /// </summary>
        private string loopID = "";
        private string segmentName = "";
        private string schemaElementPosition = "";

        public int LineNumber { get; set; }

        public string LoopID
        {
            get
            {
                return loopID;
            }
            set
            {
                loopID = value;
            }
        }

        public string SegmentName
        {
            get
            {
                return segmentName;
            }
            set
            {
                segmentName = value;
            }
        }

        public string SchemaElementPosition
        {
            get
            {
                return schemaElementPosition;
            }
            set
            {
                schemaElementPosition = value;
            }
        }

        public int SegmentOrdinal { get; set; }
        public int ElementOrdinal { get; set; }
        public int CompositeElementOrdinal { get; set; }
    }
}
