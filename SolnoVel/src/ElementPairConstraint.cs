/*
 * Base for element constraints that hold a list of element ordinals and render it as text. Both
 * string methods join the ordinals with single spaces and trim the trailing one, so [2, 5, 7]
 * gives "2 5 7" and an empty list gives an empty string. The overload taking start skips the first
 * start entries, and a start at or past the end gives an empty string.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SolnoVel
{
    public class ElementPairConstraint
    {
        private List<int> elementOrds = new List<int>();

        public ElementPairConstraint() { }

        public List<int> ElementOrdinals
        {
            get
            {
                return elementOrds;
            }
            set
            {
                elementOrds =value;
            }
        }

        public string GetElementOrdinalsString()
        {
            StringBuilder buf = new StringBuilder();

            foreach (int i in elementOrds)
            {
                buf.Append(i.ToString() + " ");
            }

            return buf.ToString().Trim();
        }

        public string GetElementOrdinalsString(int start)
        {
            StringBuilder buf = new StringBuilder();

            for (int i = start; i < elementOrds.Count; i++)
            {
                buf.Append(elementOrds[i].ToString() + " ");
            }

            return buf.ToString().Trim();
        }
    }
}
