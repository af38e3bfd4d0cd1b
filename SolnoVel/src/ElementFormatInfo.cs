/*
 * Ties one segment, element and sub-element ordinal position to the ElementFormat that applies
 * there; ElementProcessor.ExtractFormatList creates one per format entry.
 */
namespace SolnoVel
{
    public class ElementFormatInfo
    {
        public ElementFormatInfo() { }

        public int SegmentOrdinalNumber
        {
            get;
            set;
        }

        public int ElementOrdinalNumber
        {
            get;
            set;
        }

        public int SubElementOrdinalNumber
        {
            get;
            set;
        }

        public ElementFormat ElementFormat
        {
            get;
            set;
        }
    }
}
