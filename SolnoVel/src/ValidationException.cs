/*
 * Exception type for validation failures; outside code can catch it, but its constructors are
 * internal and cannot be called from outside the assembly.
 */
using System;

namespace SolnoVel
{
    /// <summary>
    /// Each constructor passes its optional message and inner exception straight to
    /// System.Exception.
    /// </summary>
    [Serializable()]
    public class ValidationException : System.Exception
    {
        // CTOR
        internal ValidationException()
        {
        }
        // CTOR
        internal ValidationException(string message)
            : base(message)
        {
        }
        // CTOR
        internal ValidationException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
