/*
 * Maps a CTP segment with ten string properties and one composite unit-of-measure element. Write
 * queues "CTP" and the properties in order, and turns the composite into a single value with the
 * delimiter set's composite separator. Load assigns simple elements by position. At position 4 it
 * walks the composite's own sub-elements into the fields of the CompositeUnitOfMeasure instance
 * that the constructor created. That object is shared by Write and Load, so it must not be null
 * when Write runs.
 */
using System.Text;
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class CTP : DocumentSegment
    {
        /// <summary>
        /// The composite is created up front so that Write can call GetString without a null check,
        /// and Load can assign into its fields directly.
        /// </summary>
        public CTP()
        {
        
            Name = "CTP";

            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }
        public string ClassOfTradeCode { get; set; }
        
        public string PriceIdentifierCode { get; set; }
        
        public string UnitPrice { get; set; }
        
        public string Quantity { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; } 
        
        public string PriceMultiplierQualifier { get; set; }
        
        public string Multiplier { get; set; }
        
        public string MonetaryAmount { get; set; }
        
        public string BasisOfUnitPriceCode { get; set; }
        
        public string ConditionValue { get; set; }
        
        public string MultiplePriceQuantity { get; set; }


        /// <summary>
        /// Twelve values are queued: the tag, four simple properties, the composite as one value,
        /// and six more properties.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CTP");
            w.Values.Add(this.ClassOfTradeCode);
            w.Values.Add(this.PriceIdentifierCode);
            w.Values.Add(this.UnitPrice);
            w.Values.Add(this.Quantity);
            // The composite is passed to GetString with w.Delimiters.CompositeTerminatorCharacter,
            // so its parts are joined by the composite separator of the delimiter set in use.
            // Setting CompositeUnitOfMeasure to null before this line would throw here.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.PriceMultiplierQualifier);
            w.Values.Add(this.Multiplier);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.BasisOfUnitPriceCode);
            w.Values.Add(this.ConditionValue);
            w.Values.Add(this.MultiplePriceQuantity);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // Simple elements at indexes 0 to 3 and 5 to 10 go straight to properties; only index
            // 4 is handled as a composite. Elements past index 10 are ignored, and missing ones
            // leave their properties unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.ClassOfTradeCode = base.GetValue(e);
                        break;
                    case 1:
                        this.PriceIdentifierCode = base.GetValue(e);
                        break;
                    case 2:
                        this.UnitPrice = base.GetValue(e);
                        break;
                    case 3:
                        this.Quantity = base.GetValue(e);
                        break;
                    case 4:
                        // Load Composite in Case!
                        if (e.Composite && e.Elements != null)
                        {
                            // Sub-elements come in groups of three: a unit code, an exponent and a
                            // multiplier. For example, sub-index 4 is Exponent2 and sub-index 12
                            // is UnitOrBasisForMeasurementCode5. Only five groups, sub-indexes 0
                            // to 14, are mapped, and any further parts are dropped.
                            for (int cc = 0; cc < e.Elements.Count; cc++)
                            {
                                // Values go into the existing CompositeUnitOfMeasure object, so
                                // parts absent from this segment keep whatever that object already
                                // held.
                                LightWeightElement def = e.Elements[cc];

                                switch (cc)
                                {
                                    case 0:
                                        this.CompositeUnitOfMeasure.UnitOrBasisForMeasurementCode1 = base.GetValue(def);
                                        break;
                                    case 1:
                                        this.CompositeUnitOfMeasure.Exponent1 = base.GetValue(def);
                                        break;
                                    case 2:
                                        this.CompositeUnitOfMeasure.Multiplier1 = base.GetValue(def);
                                        break;
                                    case 3:
                                        this.CompositeUnitOfMeasure.UnitOrBasisForMeasurementCode2 = base.GetValue(def);
                                        break;
                                    case 4:
                                        this.CompositeUnitOfMeasure.Exponent2 = base.GetValue(def);
                                        break;
                                    case 5:
                                        this.CompositeUnitOfMeasure.Multiplier2 = base.GetValue(def);
                                        break;
                                    case 6:
                                        this.CompositeUnitOfMeasure.UnitOrBasisForMeasurementCode3 = base.GetValue(def);
                                        break;
                                    case 7:
                                        this.CompositeUnitOfMeasure.Exponent3 = base.GetValue(def);
                                        break;
                                    case 8:
                                        this.CompositeUnitOfMeasure.Multiplier3 = base.GetValue(def);
                                        break;
                                    case 9:
                                        this.CompositeUnitOfMeasure.UnitOrBasisForMeasurementCode4 = base.GetValue(def);
                                        break;
                                    case 10:
                                        this.CompositeUnitOfMeasure.Exponent4 = base.GetValue(def);
                                        break;
                                    case 11:
                                        this.CompositeUnitOfMeasure.Multiplier4 = base.GetValue(def);
                                        break;
                                    case 12:
                                        this.CompositeUnitOfMeasure.UnitOrBasisForMeasurementCode5 = base.GetValue(def);
                                        break;
                                    case 13:
                                        this.CompositeUnitOfMeasure.Exponent5 = base.GetValue(def);
                                        break;
                                    case 14:
                                        this.CompositeUnitOfMeasure.Multiplier5 = base.GetValue(def);
                                        break;
                                }
                            }

                        }
                        // If element 4 is not composite or has no sub-element list, nothing is
                        // stored for it. A plain value at this position is not copied anywhere.
                        break;
                    case 5:
                        this.PriceMultiplierQualifier = base.GetValue(e);
                        break;
                    case 6:
                        this.Multiplier = base.GetValue(e);
                        break;
                    case 7:
                        this.MonetaryAmount = base.GetValue(e);
                        break;
                    case 8:
                        this.BasisOfUnitPriceCode = base.GetValue(e);
                        break;
                    case 9:
                        this.ConditionValue = base.GetValue(e);
                        break;
                    case 10:
                        this.MultiplePriceQuantity = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
