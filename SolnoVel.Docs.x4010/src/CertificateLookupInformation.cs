/*
 * Holds three lookup groups for one composite element, each with a protocol code, a filter code, a
 * version and a lookup value. Init reads them by position from a parsed element, and GetString
 * writes them back in the same order. Group n covers positions 4n to 4n+3, so the two methods must
 * agree on this twelve-slot layout.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class CertificateLookupInformation : DocumentCompositeElement
    {
        /// <summary>
        /// These four properties form group 0 at positions 0 to 3. The suffixed sets 1 and 2 repeat
        /// the same four fields at positions 4 to 7 and 8 to 11.
        /// </summary>
        public string LookupValueProtocolCode { get; set; }
        public string FilterIDCode { get; set; }
        public string VersionIdentifier { get; set; }
        public string LookupValue { get; set; }

        public string LookupValueProtocolCode1 { get; set; }

        public string FilterIDCode1 { get; set; }

        public string VersionIdentifier1 { get; set; }

        public string LookupValue1 { get; set; }

        public string LookupValueProtocolCode2 { get; set; }

        public string FilterIDCode2 { get; set; }

        public string VersionIdentifier2 { get; set; }

        public string LookupValue2 { get; set; }

        /// <summary>
        /// Adds all twelve properties in Init's index order, nulls included. An unset group
        /// therefore keeps its slots, and the groups after it stay at their positions.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(LookupValueProtocolCode);
            list.Add(FilterIDCode);
            list.Add(VersionIdentifier);
            list.Add(LookupValue);
            list.Add(LookupValueProtocolCode1);
            list.Add(FilterIDCode1);
            list.Add(VersionIdentifier1);
            list.Add(LookupValue1);
            list.Add(LookupValueProtocolCode2);
            list.Add(FilterIDCode2);
            list.Add(VersionIdentifier2);
            list.Add(LookupValue2);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Copies sub-element i into the property at position i through ds.GetValue. If the element
        /// is not composite or has no sub-element list, nothing changes. Properties beyond the last
        /// sub-element keep their earlier values.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if (element.Composite && element.Elements != null)
            {
                // Only indices 0 to 11 are assigned; any further sub-elements go to default and
                // are dropped.
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    // Worked mapping: i = 9 gives 9 / 4 = 2 for the group and 9 % 4 = 1 for the
                    // field, so it goes to FilterIDCode2.
                    switch (i)
                    {
                        case 0:
                            {
                                LookupValueProtocolCode = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                FilterIDCode = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                VersionIdentifier = ds.GetValue(el);
                                break;
                            }
                        case 3:
                            {
                                LookupValue = ds.GetValue(el);
                                break;
                            }
                        case 4:
                            {
                                LookupValueProtocolCode1 = ds.GetValue(el);
                                break;
                            }
                        case 5:
                            {
                                FilterIDCode1 = ds.GetValue(el);
                                break;
                            }
                        case 6:
                            {
                                VersionIdentifier1 = ds.GetValue(el);
                                break;
                            }
                        case 7:
                            {
                                LookupValue1 = ds.GetValue(el);
                                break;
                            }
                        case 8:
                            {
                                LookupValueProtocolCode2 = ds.GetValue(el);
                                break;
                            }
                        case 9:
                            {
                                FilterIDCode2 = ds.GetValue(el);
                                break;
                            }
                        case 10:
                            {
                                VersionIdentifier2 = ds.GetValue(el);
                                break;
                            }
                        case 11:
                            {
                                LookupValue2 = ds.GetValue(el);
                                break;
                            }
                        // Indices of 12 or more have no property and are ignored.
                        default:
                            break;
                    }

                }
            }
        }
    }
}
