/*
 * Maps the SVC service line segment, which carries two composite procedure identifiers at
 * positions 0 and 5 and five plain strings. Load walks segment.Elements by index, fills
 * CompositeMedicalProcedureIdentifier1 or CompositeMedicalProcedureIdentifier2 from a composite
 * element's components, and assigns other positions directly. Write emits "SVC", reduces each
 * composite to one value with GetString, and adds the plain properties in the same order. Both
 * composites use the same component layout, so each load branch mirrors the other.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// Service Line Information
    /// </summary>
    public class SVC : DocumentSegment
    {
        /// <summary>
        /// class constructor
        /// </summary>
        public SVC()
        {
            Name = "SVC";
            // Both composites are created up front because Write calls GetString on each without a
            // null check, and Load writes into their properties rather than creating new objects.
            CompositeMedicalProcedureIdentifier1 = new CompositeMedicalProcedureIdentifier();
            CompositeMedicalProcedureIdentifier2 = new CompositeMedicalProcedureIdentifier();
        }
        /// <summary>
        /// Composite Medical Procedure Identifier
        /// </summary>
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier1 { get; set; }
        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount1 { get; set; }
        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount2 { get; set; }
        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID { get; set; }
        /// <summary>
        /// Quantity
        /// </summary>
        public string Quantity1 { get; set; }
        /// <summary>
        /// Composite Medical Procedure Identifier
        /// </summary>
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier2 { get; set; }
        /// <summary>
        /// Quantity
        /// </summary>
        public string Quantity2 { get; set; }
        /// <summary>
        /// Writes eight values: "SVC" and positions 0 to 6, with null plain properties still
        /// occupying their slots.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SVC");
            // Position 0 is reduced to one string using w.Delimiters.CompositeTerminatorCharacter.
            w.Values.Add(CompositeMedicalProcedureIdentifier1.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(ProductServiceID);
            w.Values.Add(Quantity1);
            // The second composite sits at position 5, between Quantity1 and Quantity2, matching
            // case 5 in Load.
            w.Values.Add(CompositeMedicalProcedureIdentifier2.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(Quantity2);
            WriteToBuffer(w);
        }
        /// <summary>
        /// Indexes above 6 are ignored and nothing is reset first. On a reused instance, components
        /// and properties absent from the new segment keep their earlier values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var le = segment.Elements[i];
                switch (i)
                {
                    // A position 0 element without the Composite flag, or without a component
                    // list, leaves CompositeMedicalProcedureIdentifier1 unchanged.
                    case 0:
                        if (le.Composite && le.Elements != null)
                            for (int j = 0; j < le.Elements.Count; j++)
                            {
                                var g = le.Elements[j];
                                switch (j)
                                {
                                    // Components map by index: 0 is the qualifier, 1
                                    // ProductServiceID1, 2 to 5 ProcedureModifier1 to 4, 6
                                    // Description and 7 ProductServiceID2. A component at index 8
                                    // or later is ignored.
                                    case 0: 
                                        CompositeMedicalProcedureIdentifier1.ProductServiceIDQualifier = GetValue(g); 
                                        break;
                                    case 1:
                                        CompositeMedicalProcedureIdentifier1.ProductServiceID1 = GetValue(g);
                                        break;
                                    case 2:
                                        CompositeMedicalProcedureIdentifier1.ProcedureModifier1 = GetValue(g);
                                        break;
                                    case 3:
                                        CompositeMedicalProcedureIdentifier1.ProcedureModifier2 = GetValue(g);
                                        break;
                                    case 4:
                                        CompositeMedicalProcedureIdentifier1.ProcedureModifier3 = GetValue(g);
                                        break;
                                    case 5:
                                        CompositeMedicalProcedureIdentifier1.ProcedureModifier4 = GetValue(g);
                                        break;
                                    case 6:
                                        CompositeMedicalProcedureIdentifier1.Description = GetValue(g);
                                        break;
                                    // Index 7, the eighth component, is the last one mapped for
                                    // the first composite.
                                    case 7:
                                        CompositeMedicalProcedureIdentifier1.ProductServiceID2 = GetValue(g);
                                        break;
                                }
                            }
                        break;
                    // Two monetary amounts follow at positions 1 and 2, told apart only by order.
                    case 1:
                        MonetaryAmount1 = GetValue(le);
                        break;
                    case 2:
                        MonetaryAmount2 = GetValue(le);
                        break;
                    // Position 3 is a plain product/service ID string, separate from the IDs held
                    // inside the composites.
                    case 3:
                        ProductServiceID = GetValue(le);
                        break;
                    case 4:
                        Quantity1 = GetValue(le);
                        break;
                    case 5:
                        // The same test and component layout as position 0 apply, but the values
                        // go into CompositeMedicalProcedureIdentifier2. A two-component composite
                        // here sets only its qualifier and ProductServiceID1.
                        if (le.Composite && le.Elements != null)
                            for (int j = 0; j < le.Elements.Count; j++)
                            {
                                var g = le.Elements[j];
                                switch (j)
                                {
                                    case 0:
                                        CompositeMedicalProcedureIdentifier2.ProductServiceIDQualifier = GetValue(g);
                                        break;
                                    case 1:
                                        CompositeMedicalProcedureIdentifier2.ProductServiceID1 = GetValue(g);
                                        break;
                                    case 2:
                                        CompositeMedicalProcedureIdentifier2.ProcedureModifier1 = GetValue(g);
                                        break;
                                    case 3:
                                        CompositeMedicalProcedureIdentifier2.ProcedureModifier2 = GetValue(g);
                                        break;
                                    case 4:
                                        CompositeMedicalProcedureIdentifier2.ProcedureModifier3 = GetValue(g);
                                        break;
                                    case 5:
                                        CompositeMedicalProcedureIdentifier2.ProcedureModifier4 = GetValue(g);
                                        break;
                                    case 6:
                                        CompositeMedicalProcedureIdentifier2.Description = GetValue(g);
                                        break;
                                    case 7:
                                        CompositeMedicalProcedureIdentifier2.ProductServiceID2 = GetValue(g);
                                        break;
                                }
                            }
                        break;
                    // Position 6 is the last one read. Quantity1 and Quantity2 come from positions
                    // 4 and 6, with the second composite between them.
                    case 6:
                        Quantity2 = GetValue(le);
                        break;
                }
            }
        }
    }
}
