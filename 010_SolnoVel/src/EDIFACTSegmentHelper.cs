using System.Collections.Generic;

namespace SolnoVel
{
    /// <summary>
    /// Rejoins pieces that were split on a separator which had been escaped by the release
    /// character rel. A piece ending in rel has that character removed and the next piece appended,
    /// joined by sepChar.
    /// </summary>
    internal static class EDIFACTSegmentHelper
    {
        /// <summary>
        /// Only the pieces from data[1] onward are considered; data[0] is skipped. len bounds the
        /// loop, while data.Length bounds the lookahead. When rel ends the very last piece, it is
        /// removed and that piece is added as it stands.
        /// </summary>
        public static List<string> Normalize(string[] data, int len, char rel, char sepChar)
        {
            List<string> newData = new List<string>();

            string current = data[1];

            for (int i = 1; i < len; i++)
            {
                if (current.EndsWith(rel.ToString()))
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
                if (current.EndsWith(rel.ToString()))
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
