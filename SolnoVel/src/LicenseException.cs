/*
 * Declares a public serializable exception whose internal constructors let outside code catch it
 * but not create it.
 */
using System;

namespace SolnoVel
{
    [Serializable]
    public class LicenseException : Exception
    {
        internal LicenseException(string message)
            : base(message)
        {
        }

        internal LicenseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
