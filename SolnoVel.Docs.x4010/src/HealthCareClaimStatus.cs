/*
 * Holds three ordered strings for one claim status composite: two industry codes and an entity
 * identifier code. Init reads them by sub-element position, and GetString writes them back in the
 * same order.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class HealthCareClaimStatus : DocumentCompositeElement
    {
        /// <summary>
        /// Despite the suffix, IndustryCode1 is at position 0 and IndustryCode2 at position 1.
        /// </summary>
        public string IndustryCode1 { get; set; }

        public string IndustryCode2 { get; set; }

        public string EntityIdentifierCode { get; set; }

        /// <summary>
        /// All three entries are passed, nulls included, so the entity code stays at position 2
        /// even when the industry codes are unset.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(IndustryCode1);
            list.Add(IndustryCode2);
            list.Add(EntityIdentifierCode);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Assigns positions 0 to 2 from the matching sub-elements via ds.GetValue, only for
        /// composite elements with a sub-element list.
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
                                IndustryCode1 = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                IndustryCode2 = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                EntityIdentifierCode = ds.GetValue(el);
                                break;
                            }
                        default:
                            // A fourth or later sub-element is discarded.
                            break;
                    }

                }
            }
        }
    }
}
