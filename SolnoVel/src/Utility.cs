/*
 * A string-joining helper and a logging hook whose calls are omitted unless DEBUG is defined.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace SolnoVel
{
    static class Utility
    {
        /// <summary>
        /// Each item gets a trailing space, so ["A","B"] gives "A B " and an empty sequence gives
        /// "".
        /// </summary>
        public static string GetValues ( IEnumerable < string > cd )
        {
            StringBuilder sb = new StringBuilder();
            foreach (string t in cd)
            {
                sb.Append(t + " ");
            }
            return sb.ToString();	
        } 
        [System.Diagnostics.Conditional("DEBUG" )]
        public static void Log( string message)
        {
            
        }
    }
}
