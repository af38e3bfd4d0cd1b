/*
 * Holds a qualifier and an encoded value for one security value composite, at positions 0 and 1.
 * Init reads them from a parsed element by position, and GetString writes them back in that order
 * without changing either string.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class SecurityValue : DocumentCompositeElement
    {
        public string SecurityValueQualifier { get; set; }

        public string EncodedSecurityValue { get; set; }

        /// <summary>
        /// Both entries are passed even when null, so the encoded value stays at position 1 when no
        /// qualifier is set.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(SecurityValueQualifier);
            list.Add(EncodedSecurityValue);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Copies up to two sub-elements through ds.GetValue. A single sub-element sets only the
        /// qualifier, and non-composite input changes neither property.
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
                                SecurityValueQualifier = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                EncodedSecurityValue = ds.GetValue(el);
                                break;
                            }
                        default:
                            // Sub-elements past index 1 are ignored.
                            break;
                    }

                }
            }
        }
    }
}
