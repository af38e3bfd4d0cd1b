/*
 * Holds up to five rate value qualifiers for one composite element, at positions 0 to 4. Init
 * reads them by position from a parsed element, and GetString writes them back in that same order.
 * The suffix on each property equals its position, except the unsuffixed first one at position 0.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class CompositeQualifierIdentifier : DocumentCompositeElement
    {
        public string RateValueQualifier { get; set; }

        public string RateValueQualifier1 { get; set; }

        public string RateValueQualifier2 { get; set; }

        public string RateValueQualifier3 { get; set; }

        public string RateValueQualifier4 { get; set; }

        /// <summary>
        /// Adds the five qualifiers in positional order, including any that are null, so each one
        /// keeps its slot in the output.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(RateValueQualifier);
            list.Add(RateValueQualifier1);
            list.Add(RateValueQualifier2);
            list.Add(RateValueQualifier3);
            list.Add(RateValueQualifier4);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Copies sub-element i into the qualifier at position i via ds.GetValue. A non-composite
        /// element or a null sub-element list leaves all five qualifiers unchanged.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if (element.Composite && element.Elements != null)
            {
                // Two sub-elements set only RateValueQualifier and RateValueQualifier1; the other
                // three keep whatever they held before.
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            {
                                RateValueQualifier = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                RateValueQualifier1 = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                RateValueQualifier2 = ds.GetValue(el);
                                break;
                            }
                        case 3:
                            {
                                RateValueQualifier3 = ds.GetValue(el);
                                break;
                            }
                        case 4:
                            {
                                RateValueQualifier4 = ds.GetValue(el);
                                break;
                            }
                        // A sixth or later sub-element has no qualifier to fill and is skipped.
                        default:
                            break;
                    }

                }
            }
        }
    }
}
