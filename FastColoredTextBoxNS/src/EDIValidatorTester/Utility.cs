/*
 * Static helpers for a Windows Forms application: a first-line check for EDI interchange headers,
 * message box wrappers with fixed buttons, icons and titles, word capitalization, and switching to
 * the wait cursor. The methods are independent and share no state.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SolnoVel;

namespace EDIValidatorTester
{
	internal static class Utility
    {
        /// <summary>
        /// Returns true only when the file's trimmed first line starts with ISA, UNB or UNA; any
        /// exception while opening or reading returns false. An empty file makes ReadLine return
        /// null, so Trim throws and the catch returns false.
        /// </summary>
        public static bool IsValidEDIFile(string filePath)
        {
            try
            {
                using (StreamReader reader = new StreamReader(filePath))
                {
                    string header = reader.ReadLine().Trim();
                    if (header.StartsWith("ISA") ||
                        header.StartsWith("UNB") ||
                        header.StartsWith("UNA"))
                        return true;                    
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        public static void ShowExclamation(string message, string title)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowStop(string message, string title)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void ShowSuccess(string message)
        {
            MessageBox.Show(message, "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void ShowRequiredField(string message)
        {
            MessageBox.Show(message, "Required Field", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Uppercases only the first character and keeps the rest as is, so "hello world" becomes
        /// "Hello world"; null, empty or all-whitespace input is returned unchanged.
        /// </summary>
        public static string Capitalize(string text)
        {
            string result = text;
            if (text != null && text.Trim() != string.Empty)
            {
                if (text.Length == 1)
                {
                    result = text.Substring(0, 1).ToUpper();
                }
                else
                {
                    string firstLetter = text.Substring(0, 1);
                    string restOfWord = text.Substring(1, text.Length - 1);
                    result = firstLetter.ToUpper() + restOfWord;
                }
            }
            return result;
        }

        /// <summary>
        /// Capitalizes each space-separated word and trims the space added after the last one, so
        /// "new york" gives "New York"; null or blank input returns an empty string.
        /// </summary>
        public static string Capitalize(string text, bool capitalizeEntireString)
        {
            string result = string.Empty;
            if (text != null && text.Trim() != string.Empty)
            {
                string[] words = text.Split(' ');
                foreach (string w in words)
                {
                    result = result + Capitalize(w) + " ";
                }
            }
            return result.Trim();
        }

        /// <summary>
        /// Shows the wait cursor; nothing here restores the previous cursor.
        /// </summary>
        public static void WaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }
    }    
}
