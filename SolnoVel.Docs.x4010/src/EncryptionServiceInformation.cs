/*
 * Holds seven ordered strings for an encryption service: a service code, an algorithm ID and mode,
 * a filter code with its version, and a compression ID with its version. Init reads them from a
 * parsed element by position, and GetString writes them back in that order. Each version
 * identifier directly follows the ID it is paired with, at positions 4 and 6.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class EncryptionServiceInformation : DocumentCompositeElement
    {
        public string EncryptionServiceCode { get; set; }

        public string AlgorithmID { get; set; }

        public string AlgorithmModeOfOperation { get; set; }

        public string FilterIDCode { get; set; }

        /// <summary>
        /// Position 4, the version that follows FilterIDCode at position 3.
        /// </summary>
        public string VersionIdentifier { get; set; }

        public string CompressionID { get; set; }

        /// <summary>
        /// Position 6, the version that follows CompressionID at position 5, not a second copy of
        /// VersionIdentifier.
        /// </summary>
        public string VersionIdentifier1 { get; set; }

        /// <summary>
        /// Emits all seven properties in Init's index order, nulls included, so each version stays
        /// next to the ID it goes with.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(EncryptionServiceCode);
            list.Add(AlgorithmID);
            list.Add(AlgorithmModeOfOperation);
            list.Add(FilterIDCode);
            list.Add(VersionIdentifier);
            list.Add(CompressionID);
            list.Add(VersionIdentifier1);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Copies sub-element i into position i through ds.GetValue when the element is composite
        /// and has a sub-element list. Otherwise it does nothing.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if (element.Composite && element.Elements != null)
            {
                // Worked example: six sub-elements fill positions 0 to 5, ending at CompressionID,
                // and VersionIdentifier1 keeps its previous value.
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            {
                                EncryptionServiceCode = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                AlgorithmID = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                AlgorithmModeOfOperation = ds.GetValue(el);
                                break;
                            }
                        case 3:
                            {
                                FilterIDCode = ds.GetValue(el);
                                break;
                            }
                        case 4:
                            {
                                VersionIdentifier = ds.GetValue(el);
                                break;
                            }
                        case 5:
                            {
                                CompressionID = ds.GetValue(el);
                                break;
                            }
                        case 6:
                            {
                                VersionIdentifier1 = ds.GetValue(el);
                                break;
                            }
                        // Sub-elements past index 6 have no property and are ignored.
                        default:
                            break;
                    }

                }
            }
        }
    }
}
