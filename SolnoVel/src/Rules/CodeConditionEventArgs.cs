/*
 * Carries a code condition and the validator's current context to a client handler. FoundSegments
 * or FoundElements is filled depending on which Evaluate path raised the event.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Rules
{
    public class CodeConditionEventArgs : EventArgs
    {
        #region Public Members
        public CodeCondition CodeCondition { get; set; }

        public LightWeightLoop DataLoop { get; set; }
        public DataSegment CurrentSegmentSchema { get; set; }
        public LightWeightSegment CurrentSegment { get; set; }
        public Loop CurrentLoop { get; set; }
        public FoundSegmentCollection FoundSegments { get; set; }
        public Dictionary<int, string> FoundElements { get; set; }
        /// <summary>
        /// Starts false, so a handler that never sets it makes the condition fail.
        /// </summary>
        public bool ConditionValid { get; set; }
        #endregion

        #region Constructor
        public CodeConditionEventArgs()
        {
        }
        #endregion
    }
}
