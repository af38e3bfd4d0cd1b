using System;
using System.Collections.Generic;
using System.IO;

namespace SolnoVel
{
    /// <summary>
    /// Used to retrieve external code lists
    /// </summary>
    internal static class ExternalCodeListReader
    {
        #region READ CSV FILE
        /// <summary>
        /// Retrieves the CSV file and initializes the provided Code List
        /// </summary>
        /// <param name="codeList">the codelist instance to init</param>
        /// <param name="filename">the file to use</param>
        /// <param name="delimiter">the delimiter to use for processing</param>
        public static void InitializeCodeList(CodeList codeList, string filename, char delimiter)
        {
            StreamReader stream = null;
            try
            {
                stream = new StreamReader(filename);
                while (!stream.EndOfStream)
                {
                    Code code = new Code();
                    string codeLine = stream.ReadLine();
                    string[] codes = codeLine.Split(delimiter);
                    code.Value = codes[0];
                    // A line with no delimiter gives an empty description.
                    code.Description = codes.Length > 1 ? codes[1] : "";

                    // A repeated value keeps its first description, as in an inline code list,
                    // and loading goes on. A read error is passed on to the caller.
                    if (!codeList.Codes.ContainsKey(code.Value))
                        codeList.Codes.Add(code.Value, code);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
        }
        #endregion
    }
}
