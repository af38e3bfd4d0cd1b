/*
 * Builds a composite unit-of-measure string from five repeating triples of unit code, exponent and
 * multiplier. GetString passes all fifteen values to base.Write in triple order with the given
 * separator. No method here reads the composite back.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class CompositeUnitOfMeasure : DocumentCompositeElement
    {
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
        public string UnitOrBasisForMeasurementCode5 { get; set; }
        public string Exponent5 { get; set; }
        public string Multiplier5 { get; set; }

        /// <summary>
        /// Triples are flattened in order, so triple n takes list positions 3(n-1) to 3(n-1)+2;
        /// triple 2, for example, is positions 3, 4 and 5. Unused triples still add null entries,
        /// so the list always holds fifteen items.
        /// </summary>
        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.UnitOrBasisForMeasurementCode1);
            items.Add(this.Exponent1);
            items.Add(this.Multiplier1);
            items.Add(this.UnitOrBasisForMeasurementCode2);
            items.Add(this.Exponent2);
            items.Add(this.Multiplier2);
            items.Add(this.UnitOrBasisForMeasurementCode3);
            items.Add(this.Exponent3);
            items.Add(this.Multiplier3);
            items.Add(this.UnitOrBasisForMeasurementCode4);
            items.Add(this.Exponent4);
            items.Add(this.Multiplier4);
            items.Add(this.UnitOrBasisForMeasurementCode5);
            items.Add(this.Exponent5);
            items.Add(this.Multiplier5);

            return base.Write(compElemSep, items);
        }
    }


}
