using System.Collections.Generic;

namespace SolnoVel
{
    /// <summary>
    /// External Code List Container, 
    /// </summary>
    public static class ExtCodeList
    {
        /// <summary>
        /// Used to track external code lists.  The key is the element reference, not the name.
        /// </summary>
        public static Dictionary<string, CodeList> ExternalCodeLists = new Dictionary<string, CodeList>();

        /// <summary>
        /// Returns true if, and only if, a matching CodeList exists in the set of ExternalCodeLists
        /// </summary>
        /// <remarks>2010-02-12 Initial Release</remarks>
        /// <param name="name">The name of an EDI Element i.e. "035"</param>
        /// <returns>true|false</returns>
        public static bool ContainsList(string name)
        {
            lock (ExternalCodeLists)
            {
                return ExternalCodeLists.ContainsKey(name);
            }
        }

        /// <summary>
        /// returns true if, and only if, a matching Code exists in the CodeList
        /// </summary>
        /// <remarks>2010-02-12 Initial Release</remarks>
        /// <param name="name">Element Number i.e. 035</param>
        /// <param name="value">Value contained in that Element as noted by the spec utilized when building this externalcodelist.</param>
        /// <returns>bool</returns>
        public static bool ContainsListAndValue(string name, string value)
        {
            lock (ExternalCodeLists)
            {
                CodeList codeList = null;
                // The lock covers both the list lookup and the code lookup. An unknown list name
                // returns false.
                if (ExternalCodeLists.TryGetValue(name, out codeList))
                {
                    return codeList.Codes.ContainsKey(value);
                }
            }
            return false;
        }
    }
}
