/*
 * Holds four ordered strings describing an encryption key: a key name, a protocol ID, keying
 * material and a one-time key. Init fills them by sub-element position from a parsed element, and
 * GetString writes them out in the same order through the base Write. Positions 0 to 3 follow
 * declaration order, and both methods rely on that.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class EncryptionKeyInformation : DocumentCompositeElement
    {
        public string EncryptionKeyName { get; set; }

        public string ProtocolID { get; set; }

        public string KeyingMaterial { get; set; }

        public string OnetimeEncryptionKey { get; set; }

        /// <summary>
        /// Adds all four properties, including nulls, so each one keeps its position in the output;
        /// the values pass through unchanged as strings.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(EncryptionKeyName);
            list.Add(ProtocolID);
            list.Add(KeyingMaterial);
            list.Add(OnetimeEncryptionKey);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Assigns sub-element i to position i through ds.GetValue, but only for a composite
        /// element with a sub-element list. Properties past the last sub-element keep their prior
        /// values.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if (element.Composite && element.Elements != null)
            {
                // For example, two sub-elements set only the key name and the protocol ID.
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            {
                                EncryptionKeyName = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                ProtocolID = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                KeyingMaterial = ds.GetValue(el);
                                break;
                            }
                        case 3:
                            {
                                OnetimeEncryptionKey = ds.GetValue(el);
                                break;
                            }
                        default:
                            // Indices of 4 or more have no matching property and are skipped.
                            break;
                    }

                }
            }
        }
    }
}
