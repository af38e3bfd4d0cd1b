/*
 * Declares a serializable exception that carries a message and can wrap an underlying cause.
 */
using System;

namespace SolnoVel
{
    [Serializable()]
    public class EDIDocumentException : Exception
    {
        /// <summary>
        /// Both constructors are internal, so only code in this assembly can create the exception.
        /// </summary>
        internal EDIDocumentException(string message) : base(message)
        {
        }

        internal EDIDocumentException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
