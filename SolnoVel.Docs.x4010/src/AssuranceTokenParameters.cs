/*
 * Holds up to ten code and value string pairs for one composite element. Init reads them from a
 * parsed element by position, and GetString writes them back out in the same order. Both methods
 * use one layout: even positions hold codes and odd positions hold values, so pair n sits at
 * positions 2n and 2n+1. GetString passes twenty entries to the base Write, with unset properties
 * included as null. Init fills only the positions the input has and leaves every other property as
 * it was, so on a new instance the unfilled pairs stay null.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Every property is a plain string auto-property with no validation, so a code can be set
    /// while its matching value is null, and the reverse.
    /// </summary>
    public class AssuranceTokenParameters : DocumentCompositeElement
    {
        /// <summary>
        /// The first pair has no suffix. The pair with suffix k is pair number k+1, at positions 2k
        /// and 2k+1; for example, Code3 is at position 6 and Value3 at position 7.
        /// </summary>
        public string AssuranceTokenParameterCode { get; set; }
        public string AssuranceTokenParameterValue { get; set; }
        public string AssuranceTokenParameterCode1 { get; set; }
        public string AssuranceTokenParameterValue1 { get; set; }
        public string AssuranceTokenParameterCode2 { get; set; }

        public string AssuranceTokenParameterValue2 { get; set; }
        public string AssuranceTokenParameterCode3 { get; set; }
        public string AssuranceTokenParameterValue3 { get; set; }
        public string AssuranceTokenParameterCode4 { get; set; }
        public string AssuranceTokenParameterValue4 { get; set; }
        public string AssuranceTokenParameterCode5 { get; set; }
        public string AssuranceTokenParameterValue5 { get; set; }
        public string AssuranceTokenParameterCode6 { get; set; }
        public string AssuranceTokenParameterValue6 { get; set; }
        public string AssuranceTokenParameterCode7 { get; set; }
        public string AssuranceTokenParameterValue7 { get; set; }
        public string AssuranceTokenParameterCode8 { get; set; }
        public string AssuranceTokenParameterValue8 { get; set; }
        public string AssuranceTokenParameterCode9 { get; set; }
        public string AssuranceTokenParameterValue9 { get; set; }

        /// <summary>
        /// The Add calls must follow the same order Init uses to read. Writing out a parsed
        /// instance then puts each sub-element back at the position it came from. Moving any Add
        /// would swap fields in the output without changing how they are parsed.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            // The list gets one entry per property whether or not the property is set. Its length
            // is therefore twenty and its positions stay aligned with Init's indices.
            var list = new List<String>();
            list.Add(AssuranceTokenParameterCode);
            list.Add(AssuranceTokenParameterValue);
            list.Add(AssuranceTokenParameterCode1);
            list.Add(AssuranceTokenParameterValue1);
            list.Add(AssuranceTokenParameterCode2);
            list.Add(AssuranceTokenParameterValue2);
            list.Add(AssuranceTokenParameterCode3);
            list.Add(AssuranceTokenParameterValue3);
            list.Add(AssuranceTokenParameterCode4);
            list.Add(AssuranceTokenParameterValue4);
            list.Add(AssuranceTokenParameterCode5);
            list.Add(AssuranceTokenParameterValue5);
            list.Add(AssuranceTokenParameterCode6);
            list.Add(AssuranceTokenParameterValue6);
            list.Add(AssuranceTokenParameterCode7);
            list.Add(AssuranceTokenParameterValue7);
            list.Add(AssuranceTokenParameterCode8);
            list.Add(AssuranceTokenParameterValue8);
            list.Add(AssuranceTokenParameterCode9);
            list.Add(AssuranceTokenParameterValue9);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Assigns sub-element i of the given element to the property at position i, passing each
        /// one through ds.GetValue. Init overwrites the properties it reaches but does not clear
        /// the others, so reusing an instance can mix values from two inputs.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            // Nothing is assigned when the element is not marked composite or has no sub-element
            // list. An empty list also leaves every property unchanged.
            if (element.Composite && element.Elements != null)
            {
                // The loop visits every sub-element, but only indices 0 to 19 land in a property.
                // For example, 23 sub-elements fill all twenty properties, and the last three fall
                // through to default.
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    // Worked mapping: i = 7 is odd, so it is a value, and 7 / 2 = 3 gives suffix
                    // 3, so it goes to Value3. Indices 0 and 1 fill the pair with no suffix.
                    switch (i)
                    {
                        case 0:
                            {
                                // A sub-element that is present always overwrites this property
                                // with whatever GetValue returns for it, even if a value was set
                                // before.
                                AssuranceTokenParameterCode = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                AssuranceTokenParameterValue = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                AssuranceTokenParameterCode1 = ds.GetValue(el);
                                break;
                            }
                        case 3:
                            {
                                AssuranceTokenParameterValue1 = ds.GetValue(el);
                                break;
                            }
                        case 4:
                            {
                                AssuranceTokenParameterCode2 = ds.GetValue(el);
                                break;
                            }

                        case 5:
                            {
                                AssuranceTokenParameterValue2 = ds.GetValue(el);
                                break;
                            }
                        case 6:
                            {
                                AssuranceTokenParameterCode3 = ds.GetValue(el);
                                break;
                            }
                        case 7:
                            {
                                AssuranceTokenParameterValue3 = ds.GetValue(el);
                                break;
                            }
                        case 8:
                            {
                                AssuranceTokenParameterCode4 = ds.GetValue(el);
                                break;
                            }
                        case 9:
                            {
                                AssuranceTokenParameterValue4 = ds.GetValue(el);
                                break;
                            }
                        case 10:
                            {
                                AssuranceTokenParameterCode5 = ds.GetValue(el);
                                break;
                            }
                        case 11:
                            {
                                AssuranceTokenParameterValue5 = ds.GetValue(el);
                                break;
                            }
                        case 12:
                            {
                                AssuranceTokenParameterCode6 = ds.GetValue(el);
                                break;
                            }
                        case 13:
                            {
                                AssuranceTokenParameterValue6 = ds.GetValue(el);
                                break;
                            }
                        case 14:
                            {
                                AssuranceTokenParameterCode7 = ds.GetValue(el);
                                break;
                            }
                        case 15:
                            {
                                AssuranceTokenParameterValue7 = ds.GetValue(el);
                                break;
                            }
                        case 16:
                            {
                                AssuranceTokenParameterCode8 = ds.GetValue(el);
                                break;
                            }
                        case 17:
                            {
                                AssuranceTokenParameterValue8 = ds.GetValue(el);
                                break;
                            }
                        case 18:
                            {
                                AssuranceTokenParameterCode9 = ds.GetValue(el);
                                break;
                            }
                        case 19:
                            {
                                AssuranceTokenParameterValue9 = ds.GetValue(el);
                                break;
                            }
                        // Indices above 19 have no matching property and are skipped without an
                        // error.
                        default:
                            break;
                    }

                }
            }
        }
    }
}
