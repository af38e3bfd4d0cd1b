using System;
using System.Collections.Generic;

namespace SolnoVel
{
    /// <summary>
    ///  Typed Document Events Args
    /// </summary>
    public class TypedDocumentValidationEventsArgs : EventArgs
    {
        /// <summary>
        /// Only code in this library can create it, and the properties are read only to event
        /// handlers.
        /// </summary>
        internal TypedDocumentValidationEventsArgs(List<EDIError> errors, List<EDIWarning> warnings, bool passed)
        {
            // The lists are stored as passed, so later changes to them show through these
            // properties.
            this.Errors = errors;
            this.Warnings = warnings;
            this.Passed = passed;
        }

        /// <summary>
        /// List of EDI Errors
        /// </summary>
        public List<EDIError> Errors
        {
            get;
            private set; 
        }

        /// <summary>
        /// List of EDI Warnings
        /// </summary>
        public List<EDIWarning> Warnings
        {
            get;
            private set; 
        }

        /// <summary>
        /// Tells whether it has passed without any errors
        /// </summary>
        public bool Passed
        {
            get;
            private set; 
        }
    }
}
