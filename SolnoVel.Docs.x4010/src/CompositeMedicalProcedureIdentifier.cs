/*
 * Holds a procedure identifier as eight ordered strings: a qualifier, an ID, four modifiers, a
 * description and a second ID. Init fills them by sub-element position from a parsed element, and
 * GetString emits them in the same order through the base Write. Positions 0 to 7 match the
 * properties in declaration order, and both methods depend on that order.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class CompositeMedicalProcedureIdentifier : DocumentCompositeElement
    {
        public string ProductServiceIDQualifier { get; set; }

        public string ProductServiceID { get; set; }

        /// <summary>
        /// The four modifiers occupy positions 2 to 5. Each suffix is one less than its offset from
        /// position 2; for example, ProcedureModifier3 is at position 5.
        /// </summary>
        public string ProcedureModifier { get; set; }

        public string ProcedureModifier1 { get; set; }

        public string ProcedureModifier2 { get; set; }

        public string ProcedureModifier3 { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// This is a separate second ID at the last position, 7. It is not linked to
        /// ProductServiceID at position 1.
        /// </summary>
        public string ProductServiceID1 { get; set; }

        /// <summary>
        /// Passes all eight properties, nulls included, in Init's index order, so reordering these
        /// calls would change output positions.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            var list = new List<String>();
            list.Add(ProductServiceIDQualifier);
            list.Add(ProductServiceID);
            list.Add(ProcedureModifier);
            list.Add(ProcedureModifier1);
            list.Add(ProcedureModifier2);
            list.Add(ProcedureModifier3);
            list.Add(Description);
            list.Add(ProductServiceID1);
            return (base.Write(compElemSep, list));
        }

        /// <summary>
        /// Assigns sub-element i to position i through ds.GetValue when the element is composite
        /// and has a sub-element list. Otherwise it leaves every property untouched.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            if (element.Composite && element.Elements != null)
            {
                // With fewer than eight sub-elements only the leading positions are set; for
                // example, three sub-elements fill the qualifier, the ID and the first modifier.
                for (var i = 0; i < element.Elements.Count; i++)
                {
                    var el = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            {
                                ProductServiceIDQualifier = ds.GetValue(el);
                                break;
                            }
                        case 1:
                            {
                                ProductServiceID = ds.GetValue(el);
                                break;
                            }
                        case 2:
                            {
                                ProcedureModifier = ds.GetValue(el);
                                break;
                            }
                        case 3:
                            {
                                ProcedureModifier1 = ds.GetValue(el);
                                break;
                            }
                        case 4:
                            {
                                ProcedureModifier2 = ds.GetValue(el);
                                break;
                            }
                        case 5:
                            {
                                ProcedureModifier3 = ds.GetValue(el);
                                break;
                            }
                        case 6:
                            {
                                Description = ds.GetValue(el);
                                break;
                            }
                        case 7:
                            {
                                ProductServiceID1 = ds.GetValue(el);
                                break;
                            }
                        // Sub-elements past index 7 have no matching property and are discarded.
                        default:
                            break;
                    }

                }
            }
        }
    }
}
