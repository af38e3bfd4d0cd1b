using System.Collections.Generic;
using System.Text;

namespace SolnoVel
{
    /// <summary>
    /// Represents a single EDI segment in its
    /// native segment format. For example a schema based
    /// EDI document has segments such as Beg, Nm1 and so on.
    /// The LightWeightSegment class is for an unstructured
    /// EDI document. This class is the building block for the
    /// EDILightWeightDocument.
    /// </summary>
    [System.Serializable]
    public class LightWeightSegment
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, so ToString and ToEDIString then
        /// start the output with no segment name.
        /// </summary>
        private string name = null;

        /// <summary>
        /// Starts out empty, never null, though the Elements setter can replace it with null, which
        /// only the indexer checks for.
        /// </summary>
        List<LightWeightElement> elements = new List<LightWeightElement>();

        /// <summary>
        /// Initializes a new LightWeightSegment instance.
        /// </summary>
        public LightWeightSegment()
        {
        }

        /// <summary>
        /// Initializes a new LightWeightSegment instance.
        /// </summary>
        /// <param name="segmentName">The segment name.</param>
        public LightWeightSegment(string segmentName)
        {
            Name = segmentName;
        }

        /// <summary>
        /// Enables read-only access to the data value of an
        /// element.
        /// </summary>
        /// <param name="index">The element index.</param>
        /// <returns>The element data value.</returns>
        public string this[int index]
        {
            get
            {
                // A negative index is not caught here and makes the list throw; any index at or
                // past the end gives an empty string instead.
                if (elements != null && index < elements.Count)
                {
                    return elements[index].DataValue;
                }

                // A missing trailing element reads the same as an element that holds an empty
                // value.
                return "";
            }
        }

        /// <summary>
        /// Gets or set the segment name.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or set the segment's parent loop.
        /// </summary>
        public LightWeightLoop SegmentLoop { get; set; }

        /// <summary>
        /// Gets or set the segment's ordinal number.
        /// The ordinal number indicates the sequence
        /// of the segment in the document.
        /// </summary>
        public int OrdinalNumber { get; set; }

        /// <summary>
        /// Gets or set the segment's LightWeightElement
        /// collection. The LightWeightElement class represents a
        /// data element in it native format and is part of LightWeightSegment
        /// class.
        /// </summary>
        public List<LightWeightElement> Elements
        {
            get
            {
                return elements;
            }

            set
            {
                elements = value;
            }
        }

        /// <summary>
        /// Gets the last element in the current instance
        /// of the LightWeightSegment class.
        /// </summary>
        public LightWeightElement LastElement
        {
            get
            {
                // Both end accessors return null on an empty segment rather than throwing.
                if (elements.Count > 0)
                {
                    return elements[elements.Count - 1];
                }

                return null;
            }
        }

        /// <summary>
        /// Gets the first element in the current instance
        /// of the LightWeightSegment class.
        /// </summary>
        public LightWeightElement FirstElement
        {
            get
            {
                if (elements.Count > 0)
                {
                    return elements[0];
                }

                return null;
            }
        }

        /// <summary>
        /// Returns true if the current instance has
        /// the specified LightWeightElement.
        /// </summary>
        /// <param name="elementIndex">The element index.</param>
        /// <returns>True if the element is found.</returns>
        public virtual bool ContainsElement(int elementIndex)
        {
            // Element indexes are zero based, so with 3 elements index 2 is found and index 3 is
            // not.
            return elements.Count > elementIndex;
        }

        /// <summary>
        /// Formats the current instance of the LightWeightSegment Class
        /// to its corresponding EDI data in string format.
        /// </summary>
        /// <returns>The data in string format.</returns>
        public override string ToString()
        {
            // Uses fixed X12 style delimiters: "*" between elements, ":" inside composites, "^"
            // for repeats and "~" at the end; ToEDIString writes the same layout with chosen
            // delimiters.
            StringBuilder b = new StringBuilder();
            b.Append(Name);
            for (int i = 0; i < elements.Count; i++)
            {
                LightWeightElement element = elements[i];
                // A composite writes its sub-elements joined by ":", then each repeat of the
                // composite after a "^".
                if (element.Composite)
                {
                    b.Append("*");
                    for (int j = 0; j < element.Elements.Count; j++)
                    {
                        b.Append(element.Elements[j].DataValue);
                        b.Append(":");
                    }

                    if (element.Elements.Count > 0)
                    {
                        // Removes the ":" that follows the last sub-element, so the values A and B
                        // come out as "A:B" and not "A:B:".
                        b.Length--;
                    }

                    // The first occurrence comes from Elements and every later occurrence from
                    // RepeatingCompositeElements, each one preceded by the repetition mark.
                    if (element.HasRepeatingCompositeElements)
                    {
                        foreach (List<LightWeightElement> ess in element.RepeatingCompositeElements)
                        {
                            b.Append("^");
                            for (int j = 0; j < ess.Count; j++)
                            {
                                b.Append(ess[j].DataValue);
                                b.Append(":");
                            }

                            // An empty repeat still writes its "^", which keeps the positions of
                            // the repeats that follow.
                            if (ess.Count > 0)
                            {
                                b.Length--;
                            }
                        }
                    }
                }
                else
                {
                    b.Append("*");
                    b.Append(element.DataValue);
                    // A simple element with repeats writes its own value first, then each repeat
                    // after a "^": for example "A^B^C".
                    if (element.HasRepeatingElements)
                    {
                        for (int j = 0; j < element.RepeatingElementsValues.Count; j++)
                        {
                            b.Append("^");
                            b.Append(element.RepeatingElementsValues[j]);
                        }
                    }
                }
            }

            // The terminator always goes last, with no line break after it.
            b.Append("~");

            return b.ToString();
        }

        /// <summary>
        /// Formats the current instance of the LightWeightSegment Class
        /// to its corresponding EDI data in string format. The delimiters
        /// for the document are passed in as an argument.
        /// </summary>
        /// <param name="delimiters">The delimiters to use.</param>
        /// <returns>The EDI data.</returns>
        public string ToEDIString(Delimiters delimiters)
        {
            // Follows the same steps as ToString, each fixed character swapped for the matching
            // member of delimiters, so any change to one should be made to the other.
            StringBuilder b = new StringBuilder();
            b.Append(Name);
            for (int i = 0; i < elements.Count; i++)
            {
                LightWeightElement element = elements[i];
                if (element.Composite)
                {
                    b.Append(delimiters.ElementTerminatorCharacter);
                    for (int j = 0; j < element.Elements.Count; j++)
                    {
                        b.Append(element.Elements[j].DataValue);
                        b.Append(delimiters.CompositeTerminatorCharacter);
                    }

                    if (element.Elements.Count > 0)
                    {
                        // Takes back the trailing composite separator; this drops exactly one
                        // character, so the separator has to be one char.
                        b.Length--;
                    }

                    if (element.HasRepeatingCompositeElements)
                    {
                        foreach (List<LightWeightElement> ess in element.RepeatingCompositeElements)
                        {
                            b.Append(delimiters.RepetitionCharacter);
                            for (int j = 0; j < ess.Count; j++)
                            {
                                b.Append(ess[j].DataValue);
                                b.Append(delimiters.CompositeTerminatorCharacter);
                            }

                            if (ess.Count > 0)
                            {
                                b.Length--;
                            }
                        }
                    }
                }
                else
                {
                    b.Append(delimiters.ElementTerminatorCharacter);
                    b.Append(element.DataValue);
                    if (element.HasRepeatingElements)
                    {
                        for (int j = 0; j < element.RepeatingElementsValues.Count; j++)
                        {
                            b.Append(delimiters.RepetitionCharacter);
                            b.Append(element.RepeatingElementsValues[j]);
                        }
                    }
                }
            }

            // No line break is added after the terminator; any line breaks are left to the caller.
            b.Append(delimiters.SegmentTerminatorCharacter);

            return b.ToString();
        }
    }
}
