/*
 * Exception whose constructors are internal, so only code in this assembly can create it.
 */
using System;

namespace SolnoVel;

[Serializable]
public class MaximumErrorLimitReachedException:Exception
{
    internal MaximumErrorLimitReachedException(string message) : base(message)
    {
    }

    /// <summary>
    /// Keeps the underlying exception as the inner exception.
    /// </summary>
    internal MaximumErrorLimitReachedException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
