/*
 * Holds a tax identification number and an error condition code for one composite element, at
 * positions 0 and 1. Init reads them by sub-element position, and GetString writes them back in
 * the same order through the base Write.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class TaxFieldIdentification : DocumentCompositeElement
    {
        public string TaxInformationIdentificationNumber { get; set; }

        public string ApplicationErrorConditionCode { get; set; }

        /// <summary>
        /// Passes both properties, nulls included, so the error condition code always stays at
        /// position 1.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(TaxInformationIdentificationNumber);
            list.Add(ApplicationErrorConditionCode);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Assigns up to two sub-elements via ds.GetValue, only when the element is composite and
        /// has a sub-element list. With one sub-element, only the tax number changes.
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
                                TaxInformationIdentificationNumber = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                ApplicationErrorConditionCode = ds.GetValue(el);
                                break;
                            }
                        default:
                            // A third or later sub-element has no property and is dropped.
                            break;
                    }

                }
            }
        }
    }
}
