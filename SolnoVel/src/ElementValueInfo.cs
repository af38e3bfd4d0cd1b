/*
 * Carries the allowed values for an element at one segment, element and sub-element position,
 * either listed inline or taken from a named CodeList.
 */
using System.Collections.Generic;

namespace SolnoVel
{
    public class ElementValueInfo
    {
        readonly private HashSet<string> possibleValues = new HashSet<string>();
        private string codeListName = "";


        public ElementValueInfo() { }

        public CodeList CodeList
        {
            get;
            set;
        }

        public int SegmentOrdinalNumber
        {
            get;
            set;
        }

        public int ElementOrdinalNumber
        {
            get;
            set;
        }

        public int SubElementOrdinalNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only: callers add to this same set, which ignores duplicates.
        /// </summary>
        public HashSet<string> PossibleValues
        {
            get
            {
                return possibleValues;
            }
        }

        public string CodeListName
        {
            get
            {
                return codeListName;
            }
            set
            {
                codeListName = value;
            }
        }

        /// <summary>
        /// Appends each value plus a space, so {EA, KG} gives "EA KG " with a trailing space and an
        /// empty set gives "". The order follows the set's enumeration.
        /// </summary>
        public string GetPossibleValues()
        {
            string retVal = "";

            foreach (var v in possibleValues)
            {
                retVal = retVal + v + " ";
            }

            return retVal;
        }

    }
}
