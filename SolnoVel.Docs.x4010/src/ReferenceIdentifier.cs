/*
 * Holds up to three qualifier and identification pairs for one reference composite. Init reads
 * them from a parsed element by position, and GetString writes them back in the same order. Pair n
 * sits at positions 2n and 2n+1, with the qualifier first, and both methods must keep that
 * interleaving.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class ReferenceIdentifier : DocumentCompositeElement
    {
        /// <summary>
        /// Pair 0 has no suffix; suffixes 1 and 2 mark pairs 1 and 2 at positions 2 to 3 and 4 to
        /// 5.
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }

        public string ReferenceIdentification { get; set; }

        public string ReferenceIdentificationQualifier1 { get; set; }

        public string ReferenceIdentification1 { get; set; }

        public string ReferenceIdentificationQualifier2 { get; set; }

        public string ReferenceIdentification2 { get; set; }

        /// <summary>
        /// Always builds six entries, including nulls, so a missing middle pair does not shift the
        /// last pair to earlier positions.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(ReferenceIdentificationQualifier);
            list.Add(ReferenceIdentification);
            list.Add(ReferenceIdentificationQualifier1);
            list.Add(ReferenceIdentification1);
            list.Add(ReferenceIdentificationQualifier2);
            list.Add(ReferenceIdentification2);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Assigns sub-element i to position i through ds.GetValue when the element is composite
        /// and has a sub-element list. Positions past the last sub-element keep their prior values.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if (element.Composite && element.Elements != null)
            {
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    // Worked mapping: i = 5 is odd, so it is an identification, and 5 / 2 = 2
                    // gives suffix 2, so it goes to ReferenceIdentification2.
                    switch (i)
                    {
                        case 0:
                            {
                                ReferenceIdentificationQualifier = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                ReferenceIdentification = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                ReferenceIdentificationQualifier1 = ds.GetValue(el);
                                break;
                            }
                        case 3:
                            {
                                ReferenceIdentification1 = ds.GetValue(el);
                                break;
                            }
                        case 4:
                            {
                                ReferenceIdentificationQualifier2 = ds.GetValue(el);
                                break;
                            }
                        case 5:
                            {
                                ReferenceIdentification2 = ds.GetValue(el);
                                break;
                            }
                        default:
                            // Indices of 6 or more have no property and are ignored.
                            break;
                    }

                }
            }
        }
    }
}
