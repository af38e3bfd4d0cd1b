using System.Collections.Generic;

namespace SolnoVel
{
    /// <summary>
    /// Rejoins pieces that were split on a separator which had been escaped by the release
    /// character rel. A piece ending in an odd number of rel characters (see EndsReleased) has its
    /// last rel removed and the next piece appended, joined by sepChar.
    /// </summary>
    internal static class EDIFACTSegmentHelper
    {
        /// <summary>
        /// True when text ends in an odd number of rel characters, so that the separator after it
        /// is data. Each pair of rel characters is one released rel.
        /// </summary>
        public static bool EndsReleased(string text, char rel)
        {
            int count = 0;
            while (count < text.Length && text[text.Length - 1 - count] == rel)
                count++;
            return count % 2 == 1;
        }

        /// <summary>
        /// Only the pieces from data[1] onward are considered; data[0] is skipped. len bounds both
        /// the loop and the lookahead, as data may be a reused buffer longer than len. When a released
        /// rel ends the very last piece, it is removed and that piece is added as it stands.
        /// </summary>
        public static List<string> Normalize(string[] data, int len, char rel, char sepChar)
        {
            List<string> newData = new List<string>();

            string current = data[1];

            for (int i = 1; i < len; i++)
            {
                if (EndsReleased(current, rel))
                {
                    current = current.Remove(current.Length - 1, 1);
                    if (i + 1 < len)
                    {
                        current += sepChar.ToString();
                        current += data[i + 1];
                    }
                    else
                    {
                        newData.Add(current);
                        current = data[i];
                    }
                }
                else
                {
                    newData.Add(current);
                    if (i + 1 < len)
                        current = data[i + 1];
                }
            }

            return newData;
        }

        /// <summary>
        /// The same merge as Normalize, but it starts at data[0] and runs over the whole array.
        /// data must contain at least one piece.
        /// </summary>
        public static List<string> NormalizeComposite(string[] data, char rel, char sepChar)
        {
            List<string> newData = new List<string>();

            string current = data[0];

            for (int i = 0; i < data.Length; i++)
            {
                if (EndsReleased(current, rel))
                {
                    current = current.Remove(current.Length - 1, 1);
                    if (i + 1 < data.Length)
                    {
                        current += sepChar.ToString();
                        current += data[i + 1];
                    }
                    else
                    {
                        newData.Add(current);
                        current = data[i];
                    }
                }
                else
                {
                    newData.Add(current);
                    if (i + 1 < data.Length)
                        current = data[i + 1];
                }
            }

            return newData;
        }
    }
}
