/*
 * Event data telling whether a validation passed, how many milliseconds it took, and which
 * validator ran it.
 */
using System;

namespace SolnoVel
{
    public class ValidationEventsArgs : EventArgs
    {
        private readonly bool passed;
        private readonly double milliseconds ;

        public ValidationEventsArgs(EDIValidator validator, bool passed , double milliseconds )
        {
            this.passed = passed;
            this.milliseconds = milliseconds;
            this.EDIValidator = validator;
        }

        /// <summary>
        /// Leaves Passed false, Milliseconds zero and EDIValidator null.
        /// </summary>
        public ValidationEventsArgs ()
        {

        }


        public EDIValidator EDIValidator { get; set; }

        public bool Passed
        {
            get { return passed; }
        }


        public double Milliseconds
        {
            get { return milliseconds; }
        }
    }
    
}
