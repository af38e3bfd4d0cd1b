/*
 * Holds three ordered strings for provider specialty information: a specialty code, an agency
 * qualifier and a yes or no response code. Init reads them by sub-element position, and GetString
 * writes them back in the same order.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class ProviderSpecialtyInformation : DocumentCompositeElement
    {
        public string ProviderSpecialtyCode { get; set; }

        public string AgencyQualifierCode { get; set; }

        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Passes all three properties in positional order, nulls included, so the response code
        /// stays at position 2.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(ProviderSpecialtyCode);
            list.Add(AgencyQualifierCode);
            list.Add(YesNoConditionOrResponseCode);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Copies positions 0 to 2 from the matching sub-elements through ds.GetValue, only when
        /// the element is composite and has a sub-element list; otherwise it changes nothing.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if (element.Composite && element.Elements != null)
            {
                // For example, a single sub-element sets only ProviderSpecialtyCode.
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            {
                                ProviderSpecialtyCode = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                AgencyQualifierCode = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                YesNoConditionOrResponseCode = ds.GetValue(el);
                                break;
                            }
                        default:
                            // Sub-elements past index 2 are dropped.
                            break;
                    }

                }
            }
        }
    }
}
