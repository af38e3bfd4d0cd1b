/*
 * Joins a context name and a context reference into one composite string via base.Write with the
 * given separator, name first; both are passed even when null.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class ContextIndentification : DocumentCompositeElement
    {
        public string ContextName { get; set; }
        public string ContextReference { get; set; }

        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.ContextName);
            items.Add(this.ContextReference);


            return base.Write(compElemSep, items);
        }
    }
}
