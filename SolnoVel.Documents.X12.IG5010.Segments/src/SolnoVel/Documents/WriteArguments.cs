using System.Collections.Generic;
using SolnoVel.Common.Extensions;
using SolnoVel.Date;
using System.Text;
using SolnoVel.Documents;

namespace SolnoVel.Documents
{
    /// <summary>
    /// Represents the arguments used when writing and creating EDI Documents.
    /// </summary>
    public class WriteArguments
    {
        /// <summary>
        /// These counters start at zero for each WriteArguments instance, so a fresh instance
        /// should be used for each document write.
        /// </summary>
        internal int NumberInterchangeCreated = 0;
        internal int NumberSegmentsCreated = 0;
        internal int NumberTransactionsCreated = 0;
        internal int NumberFunctionalGroupsCreated = 0;
        /// <summary>
        /// This is the text buffer the written segments end up in.
        /// </summary>
        internal StringBuilder B = new StringBuilder();
        /// <summary>
        /// Delimiters used when writing an EDI Document.
        /// </summary>
        public Delimiters Delimiters = new Delimiters();
        /// <summary>
        /// Segment values used for writing the internal document.
        /// </summary>
        public List<string> Values = new List<string>();
        /// <summary>
        /// Should a new line be placed after the segment value when writing?
        /// </summary>
        public bool NewLineAfterSegment = true;
        /// <summary>
        /// These internal switches default to true and can only be changed inside the assembly.
        /// </summary>
        internal bool AutoPlaceNumOfSegments = true;
        internal bool AutoPlaceNumOfTransactions = true;
        internal bool AutoPlaceNumOfFunctionalGroups = true;
        internal bool PadISAElementValues = true;
        
    }
}
