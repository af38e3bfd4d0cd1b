/*
 * Holds the allowed values parsed for one element number, keyed by the (segment, element,
 * sub-element) ordinal triple where they apply, with 0 for an unused ordinal.
 * ElementProcessor.ExtractCodeList fills it.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel
{
    public class ElementCodeList
    {

        private Dictionary<Tuple<int,int,int>,ElementValueInfo> codeList = new Dictionary<Tuple<int,int,int>,ElementValueInfo>();

        public ElementCodeList() { }

        public int ElementNumber
        {
            get;
            set;
        }

        public Dictionary<Tuple<int,int,int>,ElementValueInfo> CodeList
        {
            get
            {
                return codeList;
            }
            set
            {
                codeList=value;
            }
        }
    }
}
