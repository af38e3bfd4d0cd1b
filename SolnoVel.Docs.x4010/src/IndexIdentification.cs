/*
 * Holds five ordered strings for one index composite: a configuration type code, two reference
 * identifications and the XPeg and YPeg values. Init reads them by sub-element position from a
 * parsed element, and GetString writes them back in that order. Positions 0 to 4 follow
 * declaration order, and both methods depend on it.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class IndexIdentification : DocumentCompositeElement
    {
        public string ConfigurationTypeCode { get; set; }

        public string ReferenceIdentification { get; set; }

        public string ReferenceIdentification1 { get; set; }

        /// <summary>
        /// XPeg and YPeg stay strings at positions 3 and 4; they are not parsed as numbers here.
        /// </summary>
        public string XPeg { get; set; }

        public string YPeg { get; set; }

        /// <summary>
        /// Emits all five properties, nulls included, so YPeg remains at position 4 even if the
        /// earlier fields are unset.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(ConfigurationTypeCode);
            list.Add(ReferenceIdentification);
            list.Add(ReferenceIdentification1);
            list.Add(XPeg);
            list.Add(YPeg);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Assigns sub-element i to position i through ds.GetValue. It only does so for composite
        /// elements that have a sub-element list, and fields past the last sub-element keep their
        /// previous values.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if (element.Composite && element.Elements != null)
            {
                // For example, three sub-elements fill the type code and both reference
                // identifications, and XPeg and YPeg are left as they were.
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            {
                                ConfigurationTypeCode = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                ReferenceIdentification = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                ReferenceIdentification1 = ds.GetValue(el);
                                break;
                            }
                        case 3:
                            {
                                XPeg = ds.GetValue(el);
                                break;
                            }
                        case 4:
                            {
                                YPeg = ds.GetValue(el);
                                break;
                            }
                        default:
                            // A sixth or later sub-element has no matching property and is
                            // skipped.
                            break;
                    }

                }
            }
        }
    }
}
