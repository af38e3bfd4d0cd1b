namespace SolnoVel
{
    /// <summary>
    /// The ScrubPosition class is used to determine whether to scrub
    /// a segment depending on the element values within. For example
    /// if the NM101 is PE or the N3 element is populated etc.
    /// </summary>
    public class ScrubPosition
    {
        /// <summary>
        /// Initializes a new ScrubPosition instance.
        /// </summary>
        public ScrubPosition()
        {
            // -1 marks a position outside any composite; only the two-argument constructor sets a
            // real composite index.
            CompositeElementNumber = -1;
        }

        /// <summary>
        /// Initializes a new ScrubPosition instance.
        /// </summary>
        /// <param name="elementNumber">The element number.</param>
        public ScrubPosition(int elementNumber)
        {
            ElementNumber = elementNumber;
            CompositeElementNumber = -1;
        }

        /// <summary>
        /// Initializes a new ScrubPosition instance.
        /// </summary>
        /// <param name="compositeElementNumber">The composite element number.</param>
        /// <param name="elementNumber">The element number.</param>
        public ScrubPosition(int compositeElementNumber, int elementNumber)
        {
            ElementNumber = elementNumber;
            CompositeElementNumber = compositeElementNumber;
        }

        /// <summary>
        /// Gets or set the element position within a composite element.
        /// </summary>
        public int CompositeElementNumber { get; set; }

        /// <summary>
        /// Gets or set the element position within the EDI segment.
        /// </summary>
        public int ElementNumber { get; set; }
    }
}
