/*
 * Groups the format entries parsed for one element number. The list starts empty rather than null,
 * and ExtractFormatList appends one ElementFormatInfo per '*'-separated entry of its line.
 */
using System.Collections.Generic;

namespace SolnoVel
{
    public class ElementFormatting
    {
        private List<ElementFormatInfo> elementFormats = new List<ElementFormatInfo>();

        public ElementFormatting() { }

        public int ElementNumber
        {
            get;
            set;
        }

        public List<ElementFormatInfo> ElementFormatInfos
        {
            get
            {
                return elementFormats;
            }
            set
            {
                elementFormats = value;
            }
        }
    }
}
