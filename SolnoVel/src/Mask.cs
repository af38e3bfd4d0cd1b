using System;
using System.Collections.Generic;

namespace SolnoVel
{
    /// <summary>
    /// One usage mask of a segment or composite: a usage per element position. MaskData holds one
    /// entry per position too; at a composite position it is the 1-based number of the
    /// composite's own mask to apply.
    /// </summary>
    [Serializable]
    public class Mask
    {
        private List<Usage> usages = new List<Usage>();
        private List<string> maskData = new List<string>();

        public Mask() { }

        public List<Usage> Usages
        {
            get { return usages; }
            set { usages = value; }
        }

        public List<string> MaskData
        {
            get { return maskData; }
            set { maskData = value; }
        }
    }
}
