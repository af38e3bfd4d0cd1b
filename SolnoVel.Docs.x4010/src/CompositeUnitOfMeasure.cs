/*
 * Holds a fifteen-part composite unit value and converts it between a parsed element and text.
 * Init maps each part index to one property, converting each value through the owning segment's
 * GetValue. GetString returns the properties in that same order through the inherited Write,
 * joined by the separator it is given. Both methods rely on one fixed index layout, described
 * below, so changing a property's place in one method requires the same change in the other.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class CompositeUnitOfMeasure : DocumentCompositeElement
    {
        /// <summary>
        /// Fifteen properties form five groups of three: code, Exponent and Multiplier. The group
        /// number is the suffix, with no suffix for the first group.
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string Exponent { get; set; }
		public string Multiplier { get; set; }
        public string UnitOrBasisForMeasurementCode1 { get; set; }
		public string Exponent1 { get; set; }
		public string Multiplier1 { get; set; }
        public string UnitOrBasisForMeasurementCode2 { get; set; }
		public string Exponent2 { get; set; }
		public string Multiplier2 { get; set; }
        public string UnitOrBasisForMeasurementCode3 { get; set; }
		public string Exponent3 { get; set; }
		public string Multiplier3 { get; set; }
        public string UnitOrBasisForMeasurementCode4 { get; set; }
		public string Exponent4 { get; set; }
		public string Multiplier4 { get; set; }
        /// <summary>
        /// GetString emits the groups in order, so a property's list index is its group times three
        /// plus its slot. Exponent3, for example, lands at 3×3+1 = 10.
        /// </summary>
        public override string GetString(char compElemSep)
        {
			List<string> eles = new List<string>();
			eles.Add(UnitOrBasisForMeasurementCode);
			eles.Add(Exponent);
			eles.Add(Multiplier);
			eles.Add(UnitOrBasisForMeasurementCode1);
			eles.Add(Exponent1);
			eles.Add(Multiplier1);
			eles.Add(UnitOrBasisForMeasurementCode2);
			eles.Add(Exponent2);
			eles.Add(Multiplier2);
			eles.Add(UnitOrBasisForMeasurementCode3);
			eles.Add(Exponent3);
			eles.Add(Multiplier3);
			eles.Add(UnitOrBasisForMeasurementCode4);
			eles.Add(Exponent4);
			eles.Add(Multiplier4);
            return Write(compElemSep, eles);
        }
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
			// Init reads only composite elements that have a part list. Otherwise all fifteen
			// properties stay as they were.
			if (element.Composite && element.Elements != null)
            {
				// A part list of four fills the first group and UnitOrBasisForMeasurementCode1,
				// and leaves Exponent1 onward untouched.
				for (int i = 0;i<element.Elements.Count;i++)
                {
                    LightWeightElement lwe = element.Elements[i];
                    // The same formula decodes an index. Part 7 is group 7/3 = 2, slot 7%3 = 1, so
                    // it sets Exponent2. Part 14 sets Multiplier4, the last property, and anything
                    // past it is ignored.
                    switch (i)
                    {
                        case 0:
                            this.UnitOrBasisForMeasurementCode = ds.GetValue(lwe);
                            break;
                        case 1:
                            this.Exponent = ds.GetValue(lwe);
                            break;
                        case 2:
                            this.Multiplier = ds.GetValue(lwe);
                            break;
                        case 3:
                            this.UnitOrBasisForMeasurementCode1 = ds.GetValue(lwe);
                            break;
                        case 4:
                            this.Exponent1 = ds.GetValue(lwe);
                            break;
                        case 5:
                            this.Multiplier1 = ds.GetValue(lwe);
                            break;
                        case 6:
                            this.UnitOrBasisForMeasurementCode2 = ds.GetValue(lwe);
                            break;
                        case 7:
                            this.Exponent2 = ds.GetValue(lwe);
                            break;
                        case 8:
                            this.Multiplier2 = ds.GetValue(lwe);
                            break;
                        case 9:
                            this.UnitOrBasisForMeasurementCode3 = ds.GetValue(lwe);
                            break;
                        case 10:
                            this.Exponent3 = ds.GetValue(lwe);
                            break;
                        case 11:
                            this.Multiplier3 = ds.GetValue(lwe);
                            break;
                        case 12:
                            this.UnitOrBasisForMeasurementCode4 = ds.GetValue(lwe);
                            break;
                        case 13:
                            this.Exponent4 = ds.GetValue(lwe);
                            break;
                        case 14:
                            this.Multiplier4 = ds.GetValue(lwe);
                            break;
                    }
                }
            }
        }
    }
}
