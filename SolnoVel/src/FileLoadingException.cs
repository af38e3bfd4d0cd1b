using System;

namespace SolnoVel
{
    /// <summary>
    /// Callers outside this assembly can catch this type but cannot create it, because every
    /// constructor is internal. It covers files that could not be read and files that could not be
    /// parsed.
    /// </summary>
    [Serializable]
    public class FileLoadingException : Exception
    {
        /// <summary>
        /// Exception to throw a file could not loaded being a file load issue or a file parsing issue
        /// </summary>
        internal FileLoadingException()
        {
        }

        /// <summary>
        /// Exception to throw a file could not loaded being a file load issue or a file parsing issue
        /// </summary>
        internal FileLoadingException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Exception to throw a file could not loaded being a file load issue or a file parsing issue
        /// </summary>
        internal FileLoadingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
