using System;
using System.Collections.Generic;

namespace SolnoVel
{
    /// <summary>
    /// One entry of a rules file's ELEMENT DEFINITIONS: number, data type, lengths and
    /// description. Codes holds the ELEMENT CODE DESCRIPTION pairs and stays null until the
    /// first one is added.
    /// </summary>
    [Serializable]
    public class Element
    {
        private ElementDataType dataType = ElementDataType.STRING;

        public Element() { }

        public int ElementNumber { get; set; }

        public ElementDataType DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }

        public int Min { get; set; }

        public int Max { get; set; }

        public string Description { get; set; }

        public Dictionary<string, string> Codes { get; set; }

        /// <summary>
        /// Adds or replaces the description of one code value.
        /// </summary>
        public void AddCodeValues(string code, string description)
        {
            if (Codes == null)
            {
                Codes = new Dictionary<string, string>();
            }

            Codes[code] = description;
        }
    }
}
