/*
 * Holds two algorithm names for one composite element, an assurance algorithm at position 0 and a
 * hashing algorithm at position 1. Init reads them from a parsed element, and GetString writes
 * them back in that order.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class ComputationMethods : DocumentCompositeElement
    {
        public string AssuranceAlgorithm { get; set; }

        public string HashingAlgorithm { get; set; }

        /// <summary>
        /// Both entries are passed even when null, so a hashing algorithm given without an
        /// assurance algorithm still stays at position 1.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(AssuranceAlgorithm);
            list.Add(HashingAlgorithm);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Copies up to two sub-elements through ds.GetValue. With a single sub-element only
        /// AssuranceAlgorithm changes, and non-composite input changes neither property.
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
                                AssuranceAlgorithm = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                HashingAlgorithm = ds.GetValue(el);
                                break;
                            }
                        default:
                            break;
                    }

                }
            }
        }
    }
}
