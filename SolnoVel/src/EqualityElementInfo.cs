/*
 * Pairs one element position with the positions of its child elements, as parsed by
 * EqualityElementsProcessor.ExtractSummaryInformation. The child collection starts empty, not
 * null, so callers can add to it directly.
 */
using System.Collections.ObjectModel;

namespace SolnoVel
{
    internal class EqualityElementInfo
    {
        #region Public Properties

        public ElementPosition EqualityElementPosition { get; set; }

        public Collection<ElementPosition> EqualityChildrenElements
        {
            get
            {
                return equalityChildrenElements;
            }

            set
            {
                equalityChildrenElements = value;
            }
        }

        #endregion

        #region Private Fields

        private Collection<ElementPosition> equalityChildrenElements = new Collection<ElementPosition>();

        #endregion
    }
}
