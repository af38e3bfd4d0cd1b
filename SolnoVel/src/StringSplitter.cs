using System;

namespace SolnoVel
{
    /// <summary>
    /// The string splitter class based on the code
    /// from BCL. This class was created
    /// to boost performance.
    /// </summary>
    internal class StringSplitter
    {
        /// <summary>
        /// The buffer of string elements.
        /// </summary>
        public string[] buffer;

        /// <summary>
        /// Constructs a new instance of StringSplitter class.
        /// </summary>
        /// <param name="bufferSize">The buffer size.</param>
        public StringSplitter(int bufferSize)
        {
            // Split only writes into this array and never makes it larger, so it must have room
            // for every piece; SafeSplit grows it instead.
            buffer = new string[bufferSize];
        }

        /// <summary>
        /// Using the BCL code from String class as a baseline,
        /// this package reengineers the splitting algorithms
        /// to use a pre-buffered string splitter.
        /// 
        /// This split function will not allocate any heap memory
        /// as it uses the GC'd buffer string[].
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="separator">The char to split on.</param>
        /// <returns>The number of buffer items found.</returns>
        public int Split(string value, char separator)
        {
            int numElements = 0;
            int lastToken = 0;

            // With n separators the input gives n+1 pieces, so the array needs n+1 slots: "a*b*"
            // gives "a", "b" and "". An empty string gives one empty piece.
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == separator)
                {
                    // Throws IndexOutOfRangeException once there are more pieces than slots.
                    buffer[numElements] = value.Substring(lastToken, i - lastToken);
                    numElements++;
                    lastToken = i + 1; // add one to get to the next element after the separator.
                }
            }

            // The piece after the last separator is always stored, even when it is empty.
            buffer[numElements] = value.Substring(lastToken, value.Length - lastToken);
            numElements++;

            return numElements;
        }

        /// <summary>
        /// Using the BCL code from String class as a baseline,
        /// this package reengineers the splitting algorithms
        /// to use a pre-buffered string splitter.
        ///
        /// This split function expands the buffer string[] if it
        /// runs out of space.
        /// </summary>
        /// <param name="value">The string to split</param>
        /// <param name="separator">The says to split on</param>
        /// <returns>The number of buffer items found</returns>
        public int SafeSplit(string value, char separator)
        {
            int numElements = 0;
            int lastToken = 0;

            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == separator)
                {
                    // Grows the buffer just before the write that would overflow it. A size of
                    // zero stays zero when doubled, so it has to start at 1 or more.
                    if (buffer.Length == numElements)
                    {
                        Array.Resize(ref buffer, buffer.Length * 2);
                    }

                    buffer[numElements] = value.Substring(lastToken, i - lastToken);
                    numElements++;
                    lastToken = i + 1; // add one to get to the next element after the separator.
                }
            }

            if (buffer.Length == numElements)
            {
                Array.Resize(ref buffer, buffer.Length * 2);
            }

            buffer[numElements] = value.Substring(lastToken, value.Length - lastToken);

            // Counts the tail piece as well, the same as Split.
            return numElements + 1;
        }

        /// <summary>
        /// Using the BCL code from String class as a baseline,
        /// this package reengineers the splitting algorithms
        /// to use a pre-buffered string splitter.
        /// 
        /// This split function will not allocate any heap memory
        /// as it uses the GC'd buffer string[].
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="separator">The string to split on.</param>
        /// <returns>The number of buffer items found.</returns>
        public int Split(string value, string separator)
        {
            int total = 0;
            int lastToken = 0;
            // With a separator longer than the input this goes negative, no match is tried and the
            // whole input is returned as one piece.
            int valueMinusTokenLen = value.Length - separator.Length;

            // The loop also tries the last separator-length characters, so a separator at the
            // very end is found: "a||" with "||" gives "a" and "".
            for (int i = 0; i <= valueMinusTokenLen; i++)
            {
                bool foundToken = true;
                for (int j = 0; j < separator.Length && j + i < value.Length; j++)
                {
                    if (value[i + j] != separator[j])
                    {
                        foundToken = false;

                        break;
                    }
                }

                if (foundToken)
                {
                    // This length works out to i - lastToken, the text between the last match and
                    // this one.
                    buffer[total] = value.Substring(lastToken, (i + separator.Length) - lastToken - separator.Length);

                    total++;
                    lastToken = (i + separator.Length);
                    // Jumps past the matched separator, so matches never overlap: "a|||b" with
                    // "||" gives "a" and "|b".
                    i += separator.Length - 1;
                }
            }

            // Whatever follows the last match is always returned as the final piece.
            buffer[total] = value.Substring(lastToken, value.Length - lastToken);

            return total + 1;
        }

        /// <summary>
        /// Using the BCL code from String class as a baseline,
        /// this package reengineers the splitting algorithms
        /// to use a pre-buffered string splitter.
        ///
        /// This split function expands the buffer string[] if it
        /// runs out of space.
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="separator">The string to spit on.</param>
        /// <returns>The number of buffer items found.</returns>
        public int SafeSplit(string value, string separator)
        {
            int numElements = 0;
            int lastToken = 0;
            // Scans in the same way as Split(string, string), so a separator at the end is
            // matched here too.
            int valueMinusTokenLen = value.Length - separator.Length;

            for (int i = 0; i <= valueMinusTokenLen; i++)
            {
                bool foundToken = true;
                for (int j = 0; j < separator.Length && j + i < value.Length; j++)
                {
                    if (value[i + j] != separator[j])
                    {
                        foundToken = false;

                        break;
                    }
                }

                if (foundToken)
                {
                    if (buffer.Length == numElements)
                    {
                        Array.Resize(ref buffer, buffer.Length * 2);
                    }

                    buffer[numElements] = value.Substring(lastToken, (i + separator.Length) - lastToken - separator.Length);

                    numElements++;
                    lastToken = (i + separator.Length);
                    i += separator.Length - 1;
                }
            }

            if (buffer.Length == numElements)
            {
                Array.Resize(ref buffer, buffer.Length * 2);
            }

            buffer[numElements] = value.Substring(lastToken, value.Length - lastToken);

            return numElements + 1;
        }

        /// <summary>
        /// Using the BCL code from String class as a baseline,
        /// this package reengineers the splitting algorithms
        /// to use a pre-buffered string splitter.
        /// 
        /// This split function will not allocate any heap memory
        /// as it uses the GC'd buffer string[].
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="separators">The chars to use to split on.</param>
        /// <returns>The number of buffer items found.</returns>
        public int Split(string value, char[] separators)
        {
            int numElements = 0;
            int lastToken = 0;

            for (int i = 0; i < value.Length; i++)
            {
                bool chrFound = false;
                // Any one of the given chars splits the text; with an empty array nothing is split
                // and the whole input comes back as one piece.
                for (int j = 0; j < separators.Length; j++)
                {
                    if (value[i] == separators[j])
                    {
                        chrFound = true;

                        break;
                    }
                }

                if (chrFound)
                {
                    buffer[numElements] = value.Substring(lastToken, i - lastToken);

                    numElements++;
                    lastToken = i + 1;
                }
            }

            buffer[numElements] = value.Substring(lastToken, value.Length - lastToken);

            return numElements + 1;
        }

        /// <summary>
        /// Using the BCL code from String class as a baseline,
        /// this package reengineers the splitting algorithms
        /// to use a pre-buffered string splitter.
        ///
        /// This split function expands the buffer string[] if it
        /// runs out of space.
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="separators">The chars to split on.</param>
        /// <returns>The number of buffer items found.</returns>
        public int SafeSplit(string value, char[] separators)
        {
            int numElements = 0;
            int lastToken = 0;

            for (int i = 0; i < value.Length; i++)
            {
                bool chrFound = false;
                for (int j = 0; j < separators.Length; j++)
                {
                    if (value[i] == separators[j])
                    {
                        chrFound = true;

                        break;
                    }
                }

                if (chrFound)
                {
                    if (buffer.Length == numElements)
                    {
                        Array.Resize(ref buffer, buffer.Length * 2);
                    }

                    buffer[numElements] = value.Substring(lastToken, i - lastToken);

                    numElements++;
                    lastToken = i + 1;
                }
            }

            if (buffer.Length == numElements)
            {
                Array.Resize(ref buffer, buffer.Length * 2);
            }

            buffer[numElements] = value.Substring(lastToken, value.Length - lastToken);

            return numElements + 1;
        }

        /// <summary>
        /// Using the BCL code from String class as a baseline,
        /// this package reengineers the splitting algorithms
        /// to use a pre-buffered string splitter.
        /// 
        /// This split function will not allocate any heap memory
        /// as it uses the GC'd buffer string[].
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="separator">The char to split on.</param>
        /// <param name="options">Options to control splitting.</param>
        /// <returns>The number of buffer items found.</returns>
        public int Split(string value, char separator, StringSplitOptions options)
        {
            int numElements = 0;
            int lastToken = 0;

            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == separator)
                {
                    // RemoveEmptyEntries skips empty pieces but still moves lastToken past the
                    // separator, so "a**b" gives "a" and "b".
                    if (options == StringSplitOptions.RemoveEmptyEntries && i - lastToken <= 0)
                    {
                        // nothing. we want to keep going but not save anything
                    }
                    else
                    {
                        buffer[numElements] = value.Substring(lastToken, i - lastToken);
                        numElements++;
                    }

                    lastToken = i + 1; // add one to get to the next element after the separator.
                }
            }

            // An empty tail is left out too, so an empty input gives 0 pieces with this option.
            if (options == StringSplitOptions.RemoveEmptyEntries && value.Length - lastToken <= 0)
            {
                // nothing. we want to keep going but not save anything
            }
            else
            {
                buffer[numElements] = value.Substring(lastToken, value.Length - lastToken);
                numElements++;
            }

            return numElements;
        }

        /// <summary>
        /// Using the BCL code from String class as a baseline,
        /// this package reengineers the splitting algorithms
        /// to use a pre-buffered string splitter.
        ///
        /// This split function expands the buffer string[] if it
        /// runs out of space.
        /// </summary>
        /// <param name="value">The string to split</param>
        /// <param name="separator">The says to split on</param>
        /// <param name="options">Options to control splitting.</param>
        /// <returns>The number of buffer items found</returns>
        public int SafeSplit(string value, char separator, StringSplitOptions options)
        {
            int numElements = 0;
            int lastToken = 0;

            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == separator)
                {
                    if (options == StringSplitOptions.RemoveEmptyEntries && i - lastToken <= 0)
                    {
                        // nothing. we want to keep going but not save anything
                    }
                    else
                    {
                        // The buffer is checked only when a piece is actually stored, so skipped
                        // empty pieces never make it grow.
                        if (buffer.Length == numElements)
                        {
                            Array.Resize(ref buffer, buffer.Length * 2);
                        }

                        buffer[numElements] = value.Substring(lastToken, i - lastToken);
                        numElements++;
                    }

                    lastToken = i + 1; // add one to get to the next element after the separator.
                }
            }

            if (options == StringSplitOptions.RemoveEmptyEntries && value.Length - lastToken <= 0)
            {
                // nothing. we want to keep going but not save anything
            }
            else
            {
                if (buffer.Length == numElements)
                {
                    Array.Resize(ref buffer, buffer.Length * 2);
                }

                buffer[numElements] = value.Substring(lastToken, value.Length - lastToken);
                numElements++;
            }

            return numElements;
        }

        /// <summary>
        /// Using the BCL code from String class as a baseline,
        /// this package reengineers the splitting algorithms
        /// to use a pre-buffered string splitter.
        /// 
        /// This split function will not allocate any heap memory
        /// as it uses the GC'd buffer string[].
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="separator">The string to split on.</param>
        /// <param name="options">Options to control splitting.</param>
        /// <returns>The number of buffer items found.</returns>
        public int Split(string value, string separator, StringSplitOptions options)
        {
            int total = 0;
            int lastToken = 0;
            int valueMinusTokenLen = value.Length - separator.Length;

            for (int i = 0; i <= valueMinusTokenLen; i++)
            {
                bool foundToken = true;
                for (int j = 0; j < separator.Length && j + i < value.Length; j++)
                {
                    if (value[i + j] != separator[j])
                    {
                        foundToken = false;

                        break;
                    }
                }

                if (foundToken)
                {
                    // The same length test as the substring below, in the same form: i -
                    // lastToken.
                    if (options == StringSplitOptions.RemoveEmptyEntries && (i + separator.Length) - lastToken - separator.Length <= 0)
                    {
                        // nothing. we want to keep going but not save anything
                    }
                    else
                    {
                        buffer[total] = value.Substring(lastToken, (i + separator.Length) - lastToken - separator.Length);

                        total++;
                    }

                    lastToken = (i + separator.Length);
                    i += separator.Length - 1;
                }
            }

            // The tail test drops the empty piece left after a separator at the very end.
            if (options == StringSplitOptions.RemoveEmptyEntries && value.Length - lastToken <= 0)
            {
                // nothing. we want to keep going but not save anything
            }
            else
            {
                buffer[total] = value.Substring(lastToken, value.Length - lastToken);
                total++;
            }

            return total;
        }

        /// <summary>
        /// Using the BCL code from String class as a baseline,
        /// this package reengineers the splitting algorithms
        /// to use a pre-buffered string splitter.
        ///
        /// This split function expands the buffer string[] if it
        /// runs out of space.
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="separator">The string to spit on.</param>
        /// <param name="options">Options to control splitting.</param>
        /// <returns>The number of buffer items found.</returns>
        public int SafeSplit(string value, string separator, StringSplitOptions options)
        {
            int numElements = 0;
            int lastToken = 0;
            int valueMinusTokenLen = value.Length - separator.Length;

            for (int i = 0; i <= valueMinusTokenLen; i++)
            {
                bool foundToken = true;
                for (int j = 0; j < separator.Length && j + i < value.Length; j++)
                {
                    if (value[i + j] != separator[j])
                    {
                        foundToken = false;

                        break;
                    }
                }

                if (foundToken)
                {
                    if (options == StringSplitOptions.RemoveEmptyEntries && (i + separator.Length) - lastToken - separator.Length <= 0)
                    {
                        // nothing. we want to keep going but not save anything
                    }
                    else
                    {
                        if (buffer.Length == numElements)
                        {
                            Array.Resize(ref buffer, buffer.Length * 2);
                        }

                        buffer[numElements] = value.Substring(lastToken, (i + separator.Length) - lastToken - separator.Length);

                        numElements++;
                    }

                    lastToken = (i + separator.Length);
                    i += separator.Length - 1;
                }
            }

            if (options == StringSplitOptions.RemoveEmptyEntries && value.Length - lastToken <= 0)
            {
                // nothing. we want to keep going but not save anything
            }
            else
            {
                if (buffer.Length == numElements)
                {
                    Array.Resize(ref buffer, buffer.Length * 2);
                }

                buffer[numElements] = value.Substring(lastToken, value.Length - lastToken);
                numElements++;
            }

            return numElements;
        }

        /// <summary>
        /// Using the BCL code from String class as a baseline,
        /// this package reengineers the splitting algorithms
        /// to use a pre-buffered string splitter.
        /// 
        /// This split function will not allocate any heap memory
        /// as it uses the GC'd buffer string[].
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="separators">The chars to use to split on.</param>
        /// <param name="options">Options to control splitting.</param>
        /// <returns>The number of buffer items found.</returns>
        public int Split(string value, char[] separators, StringSplitOptions options)
        {
            int numElements = 0;
            int lastToken = 0;

            for (int i = 0; i < value.Length; i++)
            {
                bool chrFound = false;
                for (int j = 0; j < separators.Length; j++)
                {
                    if (value[i] == separators[j])
                    {
                        chrFound = true;

                        break;
                    }
                }

                if (chrFound)
                {
                    if (options == StringSplitOptions.RemoveEmptyEntries && i - lastToken <= 0)
                    {
                        // nothing. we want to keep going but not save anything
                    }
                    else
                    {
                        buffer[numElements] = value.Substring(lastToken, i - lastToken);
                        numElements++;
                    }

                    lastToken = i + 1;
                }
            }

            if (options == StringSplitOptions.RemoveEmptyEntries && value.Length - lastToken <= 0)
            {
                // nothing. we want to keep going but not save anything
            }
            else
            {
                buffer[numElements] = value.Substring(lastToken, value.Length - lastToken);
                numElements++;
            }

            return numElements;
        }

        /// <summary>
        /// Using the BCL code from String class as a baseline,
        /// this package reengineers the splitting algorithms
        /// to use a pre-buffered string splitter.
        ///
        /// This split function expands the buffer string[] if it
        /// runs out of space.
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="separators">The chars to split on.</param>
        /// <param name="options">Options to control splitting.</param>
        /// <returns>The number of buffer items found.</returns>
        public int SafeSplit(string value, char[] separators, StringSplitOptions options)
        {
            int numElements = 0;
            int lastToken = 0;

            for (int i = 0; i < value.Length; i++)
            {
                bool chrFound = false;
                for (int j = 0; j < separators.Length; j++)
                {
                    if (value[i] == separators[j])
                    {
                        chrFound = true;

                        break;
                    }
                }

                if (chrFound)
                {
                    if (options == StringSplitOptions.RemoveEmptyEntries && i - lastToken <= 0)
                    {
                        // nothing. we want to keep going but not save anything
                    }
                    else
                    {
                        if (buffer.Length == numElements)
                        {
                            Array.Resize(ref buffer, buffer.Length * 2);
                        }

                        buffer[numElements] = value.Substring(lastToken, i - lastToken);
                        numElements++;
                    }

                    lastToken = i + 1;
                }
            }

            if (options == StringSplitOptions.RemoveEmptyEntries && value.Length - lastToken <= 0)
            {
                // nothing. we want to keep going but not save anything
            }
            else
            {
                if (buffer.Length == numElements)
                {
                    Array.Resize(ref buffer, buffer.Length * 2);
                }

                buffer[numElements] = value.Substring(lastToken, value.Length - lastToken);
                numElements++;
            }

            return numElements;
        }
    }
}
