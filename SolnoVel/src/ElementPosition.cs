/*
 * Holds a segment, element and composite ordinal, where 0 means that level is absent, and formats
 * them as colon-separated text.
 */
namespace SolnoVel
{
    public class ElementPosition
    {
        public ElementPosition() { }

        private int segmentOridinalPosition;
        private int elementOrdinalPosition;
        private int compositeElementPosition;

        public int SegmentOridinalPosition
        {
            get
            {
                return segmentOridinalPosition;
            }
            set
            {
                segmentOridinalPosition = value;
            }
        }

        public int ElementOrdinalPosition
        {
            get
            {
                return elementOrdinalPosition;
            }
            set
            {
                elementOrdinalPosition=value;
            }
        }

        public int CompositeElementPosition
        {
            get
            {
                return compositeElementPosition;
            }
            set
            {
                compositeElementPosition = value;
            }
        }

        /// <summary>
        /// The three predicates are mutually exclusive, and all need a nonzero segment. A triple
        /// such as 0:2:0 or 3:0:1 matches none of them.
        /// </summary>
        public bool IsSegmentPosition()
        {
            return (segmentOridinalPosition != 0) && (elementOrdinalPosition == 0) && (compositeElementPosition == 0);
        }

        public bool IsElementPosition()
        {
            return (segmentOridinalPosition != 0) && (elementOrdinalPosition != 0) && (compositeElementPosition == 0);
        }

        public bool IsCompositeElementPosition()
        {
            return (segmentOridinalPosition != 0) && (elementOrdinalPosition != 0) && (compositeElementPosition != 0);
        }

        /// <summary>
        /// Prints only the levels that are set, as 4, 4:2 or 4:2:1. A triple matching no predicate
        /// falls back to object's ToString, which gives the type name.
        /// </summary>
        public override string ToString()
        {
            if (IsSegmentPosition())
            {
                return segmentOridinalPosition + "";
            }
            else if (IsElementPosition())
            {
                return segmentOridinalPosition + ":" + elementOrdinalPosition;
            }
            else if (IsCompositeElementPosition())
            {
                return segmentOridinalPosition + ":" + elementOrdinalPosition + ":" + compositeElementPosition;
            }
            else
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// Unlike ToString, it never falls back and does not require a nonzero segment: 0:2:0 gives
        /// "0:2" and 3:0:1 gives "3:0:1".
        /// </summary>
        public string ToSummaryKey()
        {
            // If element ord position and composite element ord position are 0, then return segment position only.
            string key;
            if ((ElementOrdinalPosition == 0) & (CompositeElementPosition == 0))
            {
                key = SegmentOridinalPosition.ToString();
            }
            else if (CompositeElementPosition == 0)
            {
                key = SegmentOridinalPosition.ToString() + ":" + ElementOrdinalPosition.ToString();
            }
            else
            {
                key = SegmentOridinalPosition.ToString() + ":" + ElementOrdinalPosition.ToString() + ":" + CompositeElementPosition.ToString();
            }
            return key;
        }

    }
}
