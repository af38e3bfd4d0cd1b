/*
 * Holds five ordered strings for one related causes composite: three cause codes, a state or
 * province code and a country code. Init fills them by sub-element position from a parsed element,
 * and GetString writes them back in that order through the base Write. Positions 0 to 4 follow
 * declaration order.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class RelatedCausesInformation : DocumentCompositeElement
    {
        public string RelatedCausesCode { get; set; }

        public string RelatedCausesCode1 { get; set; }

        public string RelatedCausesCode2 { get; set; }

        /// <summary>
        /// The location codes come after all three cause codes, at positions 3 and 4.
        /// </summary>
        public string StateOrProvinceCode { get; set; }

        public string CountryCode { get; set; }

        /// <summary>
        /// Adds all five properties, nulls included, so the state and country codes keep positions
        /// 3 and 4 even if fewer cause codes are set.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(RelatedCausesCode);
            list.Add(RelatedCausesCode1);
            list.Add(RelatedCausesCode2);
            list.Add(StateOrProvinceCode);
            list.Add(CountryCode);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Copies sub-element i into position i via ds.GetValue, only for composite elements with a
        /// sub-element list. Unreached properties keep their earlier values.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if (element.Composite && element.Elements != null)
            {
                // For example, four sub-elements set the three cause codes and
                // StateOrProvinceCode, and CountryCode is left as it was.
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            {
                                RelatedCausesCode = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                RelatedCausesCode1 = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                RelatedCausesCode2 = ds.GetValue(el);
                                break;
                            }
                        case 3:
                            {
                                StateOrProvinceCode = ds.GetValue(el);
                                break;
                            }
                        case 4:
                            {
                                CountryCode = ds.GetValue(el);
                                break;
                            }
                        default:
                            // A sixth or later sub-element is skipped.
                            break;
                    }

                }
            }
        }
    }
}
