/*
 * Declares an internal serializable exception whose constructors only forward their arguments to
 * Exception.
 */
using System;

namespace SolnoVel
{
    [Serializable]
    internal class EDIFileParserException : Exception
    {
        internal EDIFileParserException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Keeps the underlying failure available as InnerException.
        /// </summary>
        internal EDIFileParserException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
