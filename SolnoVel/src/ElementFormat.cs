using System.Collections.Generic;
using System.Text;

namespace SolnoVel
{
    /// <summary>
    /// The formats an element's value must match. They apply when the element at
    /// PivotElementOrdinal (1-based; 0 means always) holds PivotElementValue (" " means any
    /// value).
    /// </summary>
    public class ElementFormat
    {
        private List<Format> formats = new List<Format>();

        public ElementFormat() { }

        public int PivotElementOrdinal { get; set; }

        public string PivotElementValue { get; set; }

        public List<Format> FormatCollection
        {
            get { return formats; }
            set { formats = value; }
        }

        /// <summary>
        /// The patterns joined by separator, for error text.
        /// </summary>
        public string GetElementFormats(char separator)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Format format in formats)
            {
                if (sb.Length > 0)
                {
                    sb.Append(separator);
                }
                sb.Append(format.Pattern);
            }

            return sb.ToString();
        }
    }
}
