/*
 * An exception carrying a message and an optional inner cause, constructible only inside this
 * assembly.
 */
using System;

namespace SolnoVel
{
    [Serializable]
    public class CannotSaveException : Exception
    {
        internal CannotSaveException(string message) : base(message) { }
        internal CannotSaveException(string message, Exception innerException) : base(message, innerException) { }
    }
}
