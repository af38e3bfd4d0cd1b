using System.Collections.Generic;
using System.Text;

namespace SolnoVel
{
    public class WriteArguments
    {
        /// <summary>
        /// The data is written to this instance. Clear this if
        /// you're resuing the same instance.
        /// </summary>
        internal StringBuilder B = new StringBuilder();

        /// <summary>
        /// Gets or sets the delimiters for the document
        /// </summary>
        public Delimiters Delimiters = new Delimiters();

        /// <summary>
        /// The number of sender Interchange Control Headers (ISAs) created.
        /// </summary>
        public int NumberInterchangeCreated;

        /// <summary>
        /// The number of segments created.
        /// </summary>
        public int NumberSegmentsCreated;

        /// <summary>
        /// The number of transactions created.
        /// </summary>
        public int NumberTransactionsCreated;

        /// <summary>
        /// The number of functional groups created.
        /// </summary>
        public int NumberFunctionalGroupsCreated;

        /// <summary>
        /// The element values.
        /// </summary>
        public List<string> Values = new List<string>();

        /// <summary>
        /// If true, the document is written with line breaks after
        /// each segment.
        /// </summary>
        public bool NewLineAfterSegment = true;

        /// <summary>
        /// If true, empty trailing element data is trimmed.
        /// This applies to schema based document.
        /// </summary>
        public bool TrimEmptyTrailingElementData;

        /// <summary>
        /// True if the current instance should auto update the number of segments.
        /// </summary>
        public bool AutoPlaceNumOfSegments = true;

        /// <summary>
        /// True if the current instance should auto update the number of transctions
        /// within the Functional Group (GE01).
        /// </summary>
        public bool AutoPlaceNumOfTransactions = true;

        /// <summary>
        /// True if the current instance should auto update the number of functional groups
        /// within the Interchange
        /// </summary>
        public bool AutoPlaceNumOfFunctionalGroups = true;

        /// <summary>
        /// If true, the ISA segment element will be padded or trimmed to
        /// minimum and maximum lengths.
        /// </summary>
        public bool PadISAElementValues = true;
    }
}
