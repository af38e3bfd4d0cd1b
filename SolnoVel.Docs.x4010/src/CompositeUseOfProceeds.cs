/*
 * Holds three ordered strings for one composite element: a use-of-proceeds code, a refinance type
 * code and a second use-of-proceeds code. Init reads them by sub-element position, and GetString
 * writes them back in that order.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class CompositeUseOfProceeds : DocumentCompositeElement
    {
        public string UseOfProceedsCode { get; set; }

        public string RefinanceTypeCode { get; set; }

        /// <summary>
        /// Kept at position 2, after the refinance type code, so it is not adjacent to
        /// UseOfProceedsCode at position 0.
        /// </summary>
        public string UseOfProceedsCode1 { get; set; }

        /// <summary>
        /// Emits all three properties in Init's order, nulls included, to keep the positions fixed.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(UseOfProceedsCode);
            list.Add(RefinanceTypeCode);
            list.Add(UseOfProceedsCode1);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Sets position i from sub-element i through ds.GetValue, only for composite elements with
        /// a sub-element list; any other input changes nothing.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if (element.Composite && element.Elements != null)
            {
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            {
                                UseOfProceedsCode = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                RefinanceTypeCode = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                UseOfProceedsCode1 = ds.GetValue(el);
                                break;
                            }
                        default:
                            // Sub-elements beyond the third are dropped.
                            break;
                    }

                }
            }
        }
    }
}
