/*
 * Holds seven ordered strings for one health care code composite: a code list qualifier, an
 * industry code, a date format qualifier, a date or period, an amount, a quantity and a version.
 * Init fills them from a parsed element by position, and GetString writes them in the same order
 * through the base Write. The amount and the quantity are kept as raw strings, and no conversion
 * happens here.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class HealthCareCodeInformation : DocumentCompositeElement
    {
        public string CodeListQualifierCode { get; set; }

        /// <summary>
        /// Position 1, directly after the qualifier that names its code list.
        /// </summary>
        public string IndustryCode1 { get; set; }

        /// <summary>
        /// The format qualifier at position 2 is paired with DateTimePeriod at position 3, and the
        /// two are written next to each other.
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }

        public string DateTimePeriod { get; set; }

        public string MonetaryAmount { get; set; }

        public string Quantity { get; set; }

        public string VersionIdentifier { get; set; }

        /// <summary>
        /// Passes all seven properties in positional order, including nulls, so later fields keep
        /// their positions when earlier ones are unset.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(CodeListQualifierCode);
            list.Add(IndustryCode1);
            list.Add(DateTimePeriodFormatQualifier);
            list.Add(DateTimePeriod);
            list.Add(MonetaryAmount);
            list.Add(Quantity);
            list.Add(VersionIdentifier);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Copies sub-element i into position i via ds.GetValue; a non-composite element or a null
        /// sub-element list changes nothing.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if (element.Composite && element.Elements != null)
            {
                // For example, two sub-elements set only the qualifier and the industry code, and
                // the date, amount, quantity and version keep their prior values.
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            {
                                CodeListQualifierCode = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                IndustryCode1 = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                DateTimePeriodFormatQualifier = ds.GetValue(el);
                                break;
                            }
                        case 3:
                            {
                                DateTimePeriod = ds.GetValue(el);
                                break;
                            }
                        case 4:
                            {
                                MonetaryAmount = ds.GetValue(el);
                                break;
                            }
                        case 5:
                            {
                                Quantity = ds.GetValue(el);
                                break;
                            }
                        case 6:
                            {
                                VersionIdentifier = ds.GetValue(el);
                                break;
                            }
                        // Indices of 7 or more are ignored.
                        default:
                            break;
                    }

                }
            }
        }
    }
}
