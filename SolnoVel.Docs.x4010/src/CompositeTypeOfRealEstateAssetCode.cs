/*
 * Holds up to five real estate asset type codes for one composite element. Init fills them from a
 * parsed element's sub-elements by position, and GetString writes them back in the same order
 * through the base Write. Position 0 is the unsuffixed code and positions 1 to 4 carry matching
 * suffixes, so both methods must keep this order.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class CompositeTypeOfRealEstateAssetCode : DocumentCompositeElement
    {
        public string TypeOfRealEstateAssetCode { get; set; }

        public string TypeOfRealEstateAssetCode1 { get; set; }

        public string TypeOfRealEstateAssetCode2 { get; set; }

        public string TypeOfRealEstateAssetCode3 { get; set; }

        public string TypeOfRealEstateAssetCode4 { get; set; }

        /// <summary>
        /// Always builds a five-entry list in positional order, with nulls for unset codes, so that
        /// later codes are not shifted to earlier positions.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(TypeOfRealEstateAssetCode);
            list.Add(TypeOfRealEstateAssetCode1);
            list.Add(TypeOfRealEstateAssetCode2);
            list.Add(TypeOfRealEstateAssetCode3);
            list.Add(TypeOfRealEstateAssetCode4);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Maps sub-element i to the code at position i through ds.GetValue. Nothing is assigned
        /// unless the element is composite and has a sub-element list.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if (element.Composite && element.Elements != null)
            {
                // Worked example: four sub-elements fill positions 0 to 3, and
                // TypeOfRealEstateAssetCode4 keeps its previous value, which is null on a new
                // instance.
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            {
                                TypeOfRealEstateAssetCode = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                TypeOfRealEstateAssetCode1 = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                TypeOfRealEstateAssetCode2 = ds.GetValue(el);
                                break;
                            }
                        case 3:
                            {
                                TypeOfRealEstateAssetCode3 = ds.GetValue(el);
                                break;
                            }
                        case 4:
                            {
                                TypeOfRealEstateAssetCode4 = ds.GetValue(el);
                                break;
                            }
                        // Indices from 5 upward have no matching code and are ignored.
                        default:
                            break;
                    }

                }
            }
        }
    }
}
