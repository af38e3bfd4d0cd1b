/*
 * Parses "position=position,position,..." lines into EqualityElementInfo. The part before '='
 * becomes the main position, and each comma field becomes a child position.
 */
using System;

namespace SolnoVel
{
    using System;

    internal class EqualityElementsProcessor
    {
        /// <summary>
        /// For example, "5:2=8:1,9:1:2" gives main position 5:2 with children 8:1 and 9:1:2. A
        /// field without ':' yields null, which is still added to the children.
        /// </summary>
        public static EqualityElementInfo ExtractSummaryInformation(string summaryLine)
        {
            EqualityElementInfo retVal = new EqualityElementInfo();

            string[] parts = summaryLine.Split('=');

            ElementPosition p = GetElementPosition(parts[0]);

            retVal.EqualityElementPosition = p;

            string[] elementPositions = parts[1].Split(',');

            foreach (string s in elementPositions)
            {
                ElementPosition rvp = GetElementPosition(s);
                retVal.EqualityChildrenElements.Add(rvp);
            }

            return retVal;

        }

        /// <summary>
        /// Same parsing as ElementProcessor.GetElementPosition: two or three colon parts give a
        /// position, anything without ':' gives null.
        /// </summary>
        public static ElementPosition GetElementPosition(string elementPostionString)
        {
            ElementPosition retVal = null;

            string[] elementParts = elementPostionString.Split(':');

            if (elementParts.Length > 1)
            {
                retVal = new ElementPosition();

                retVal.SegmentOridinalPosition = Convert.ToInt32(elementParts[0]);

                retVal.ElementOrdinalPosition = Convert.ToInt32(elementParts[1]);

                if (elementParts.Length == 3)
                {
                    retVal.CompositeElementPosition = Convert.ToInt32(elementParts[2]);
                }
            }

            return retVal;

        }
    }
}
