/*
 * Records one occurrence of a value together with where it was seen: line number, loop, segment,
 * and element and composite ordinals. LoopID and SegmentName start as empty strings rather than
 * null; the other members start at their type defaults.
 */
namespace SolnoVel
{
    internal class EqualityValidationInfo
    {
        #region Public Properties

        public string EqualityElementValue { get; set; }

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

        public int ElementOrdinal { get; set; }

        public int CompositeElementOrdinal { get; set; }

        #endregion

        #region Private Fields

        private string loopID = "";
        private string segmentName = "";

        #endregion

    }
}
