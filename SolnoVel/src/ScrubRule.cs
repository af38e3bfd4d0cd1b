using System;
using System.Collections.Generic;
using System.Linq;

namespace SolnoVel
{
    /// <summary>
    /// You can use a scrub rules file to mask data from
    /// sensitive elements such as NM102 or N3 in your EDI
    /// files.
    /// </summary>
    [Serializable]
    public class ScrubRule
    {
        /// <summary>
        /// Has no setter, so callers fill the list in place and it is never null.
        /// </summary>
        private List<ScrubPosition> positions = new List<ScrubPosition>();

        /// <summary>
        /// Initializes a new instance of the ScrubRule class.
        /// </summary>
        public ScrubRule()
        {
            // Masked data uses 'X' unless the caller sets another character.
            ReplaceCharacter = 'X';
        }

        /// <summary>
        /// Gets or sets the segment name the scrubber should look for.
        /// </summary>
        public string SegmentName { get; set; }

        /// <summary>
        /// Gets the instance of ScrubPosition class. The ScrubPositions indicate
        /// positions of data within a segment that hold the data that needs to be scrubbed.
        /// </summary>
        public List<ScrubPosition> ScrubPositions
        {
            get
            {
                return positions;
            }
        }

        /// <summary>
        /// Gets or sets the character that should be used to replace the portions of the
        /// data that you want to scrub.
        /// </summary>
        public char ReplaceCharacter { get; set; }
    }
}
