/*
 * Describes one element's place in a segment schema: its dictionary number, its usage and, for a
 * composite, a nested Segment. Usage is OPTIONAL unless the two-argument constructor or the setter
 * changes it. CompositeElement starts as an empty Segment, so it is non-null even when Composite
 * is false.
 */
using System;

namespace SolnoVel
{
    [Serializable]
    public class ElementSchema
    {

        private Usage usage = Usage.OPTIONAL;
        private Segment compositeElement = new Segment();

        public ElementSchema() { }

        public ElementSchema(int elementNumber, Usage usage)
        {
            ElementNumber = elementNumber;
            this.usage = usage;
        }

        public ElementSchema(int elementNumber)
        {
            ElementNumber = elementNumber;
        }

        public int ElementNumber { get; set;}

        public Usage Usage
        {
            get
            {
                return usage;
            }
            set
            {
                usage = value;
            }
        }

        public bool Composite { get; set; }

        public Segment CompositeElement
        {
            get
            {
                return compositeElement;
            }
            set
            {
                compositeElement = value;
            }
        }
    }
}
