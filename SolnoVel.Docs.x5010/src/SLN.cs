/*
 * Converts an SLN segment between typed properties and positional element values. Load walks the
 * parsed segment's elements by index, and Write adds the tag and the same five values in matching
 * order to w.Values before WriteToBuffer runs. The fifth value is a composite unit of measure
 * holding up to five repeating groups of unit code, exponent and multiplier. Load fills that
 * composite field by field from subelements, and Write collapses it back into a single value using
 * the writer's composite separator.
 */
using System.Text;

namespace SolnoVel.Docs.x5010
{
    public class SLN : DocumentSegment
    {
        public SLN()
        {
            Name = "SLN";
            
    
            // The unit-of-measure composite must exist before Load assigns into its fields or
            // Write calls GetString on it. Setting the property to null would make either call
            // throw.
            CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
            
        }		
		
		#region Properties
        ///<summary>
        ///SLN01 - Assigned Identification - M,  - AN - 1 / 20 - ///Alphanumeric characters assigned for differentiation within a transaction set ///
        ///</summary>
        public string AssignedIdentification1 { get; set; } 
		
        ///<summary>
        ///SLN02 - Assigned Identification - O,  - AN - 1 / 20 - ///Alphanumeric characters assigned for differentiation within a transaction set ///
        ///</summary>
        public string AssignedIdentification2 { get; set; } 
		
        ///<summary>
        ///SLN03 - Relationship Code - M,  - ID - 1 / 1
        ///Code indicating the relationship between entities ///
        ///</summary>
        public string RelationshipCode { get; set; } 
		
        ///<summary>
        ///SLN04 - Quantity - O,  - N1 - 1 / 10
        ///Numeric value of quantity ///
        ///</summary>
        public string Quantity { get; set; } 
		
        ///<summary>
        ///Composite Unit of Measure (C001) - O
        /// Usage: O Max Use:200 Repeat: 1 
        ///</summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        #endregion

        #region Write
        /// <summary>
        /// base.Write runs first and WriteToBuffer last, after all values are in w.Values. The
        /// values follow the tag in SLN01 to SLN05 order, which matches the Load indices 0 to 4.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            w.Values.Add("SLN");

            w.Values.Add(AssignedIdentification1);

            w.Values.Add(AssignedIdentification2);

            w.Values.Add(RelationshipCode);

            w.Values.Add(Quantity);

            w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));

            WriteToBuffer(w);
        }
        #endregion

        #region Load
        /// <summary>
        /// Element index i fills the property for SLN0(i+1); for example index 2 sets
        /// RelationshipCode. Elements past index 4 are not read, and a segment with fewer elements
        /// leaves the remaining properties with their earlier values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AssignedIdentification1 = GetValue(element);
                        break;
                    case 1:
                        AssignedIdentification2 = GetValue(element);
                        break;
                    case 2:
                        RelationshipCode = GetValue(element);
                        break;
                    case 3:
                        Quantity = GetValue(element);
                        break;
                    case 4:
                        // The composite is read only when the element is marked composite and has
                        // a subelement list. Otherwise every unit, exponent and multiplier field
                        // keeps its previous value. Subelements beyond index 14 are ignored.
                        if (element.Composite && element.Elements != null)
                        {
                            for (int j = 0; j < element.Elements.Count; j++)
                            {
                                var subelement = element.Elements[j];
                                // Subelements come in groups of three: group j / 3 gives the
                                // suffix (j / 3 + 1), and j % 3 picks unit code, exponent or
                                // multiplier. For example j = 7 gives group 2 and position 1, so
                                // it sets Exponent3; j = 12 gives group 4 and position 0, so it
                                // sets UnitOrBasisForMeasurementCode5.
                                switch (j)
                                {
                                    case 0:
                                        CompositeUnitOfMeasure.UnitOrBasisForMeasurementCode1 = GetValue(subelement);
                                        break;
                                    case 1:
                                        CompositeUnitOfMeasure.Exponent1 = GetValue(subelement);
                                        break;
                                    case 2:
                                        CompositeUnitOfMeasure.Multiplier1 = GetValue(subelement);
                                        break;
                                    case 3:
                                        CompositeUnitOfMeasure.UnitOrBasisForMeasurementCode2 = GetValue(subelement);
                                        break;
                                    case 4:
                                        CompositeUnitOfMeasure.Exponent2 = GetValue(subelement);
                                        break;
                                    case 5:
                                        CompositeUnitOfMeasure.Multiplier2 = GetValue(subelement);
                                        break;
                                    case 6:
                                        CompositeUnitOfMeasure.UnitOrBasisForMeasurementCode3 = GetValue(subelement);
                                        break;
                                    case 7:
                                        CompositeUnitOfMeasure.Exponent3 = GetValue(subelement);
                                        break;
                                    case 8:
                                        CompositeUnitOfMeasure.Multiplier3 = GetValue(subelement);
                                        break;
                                    case 9:
                                        CompositeUnitOfMeasure.UnitOrBasisForMeasurementCode4 = GetValue(subelement);
                                        break;
                                    case 10:
                                        CompositeUnitOfMeasure.Exponent4 = GetValue(subelement);
                                        break;
                                    case 11:
                                        CompositeUnitOfMeasure.Multiplier4 = GetValue(subelement);
                                        break;
                                    case 12:
                                        CompositeUnitOfMeasure.UnitOrBasisForMeasurementCode5 = GetValue(subelement);
                                        break;
                                    case 13:
                                        CompositeUnitOfMeasure.Exponent5 = GetValue(subelement);
                                        break;
                                    case 14:
                                        CompositeUnitOfMeasure.Multiplier5 = GetValue(subelement);
                                        break;
                                }
                            }
                        }
                        break;
                }
            }

            
        }
        #endregion

    }
}
