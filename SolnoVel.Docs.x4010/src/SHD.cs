/*
 * Reads and writes the SHD segment as fourteen string properties. Write places the tag and then
 * every property, in declaration order, into w.Values between base.Write and base.WriteToBuffer.
 * Load assigns parsed elements to properties by index, from 0 for NumberOfUnitsShipped to 13 for
 * ReferenceIdentification. Quantities, weights and volumes stay strings, so neither direction
 * checks them as numbers.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SHD : DocumentSegment
    {
        
        
        public SHD() : base()
        {
            this.Name = "SHD";
        }
        
        public string NumberOfUnitsShipped { get; set;}
        public string QuantityReceived { get; set;}
        /// <summary>
        /// The three unit code properties sit at indexes 2, 4 and 6, alternating with Weight at 3
        /// and Volume at 5. The suffix only counts the repeat.
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set;}
        public string Weight { get; set;}
        public string UnitOrBasisForMeasurementCode1 { get; set;}
        public string Volume { get; set;}
        public string UnitOrBasisForMeasurementCode2 { get; set;}
        public string OrderSizingFactor { get; set;}
        public string PriceBracketIdentifier { get; set;}
        public string TransportationMethodTypeCode { get; set;}
        public string StandardCarrierAlphaCode { get; set;}
        public string ShipmentOrderStatusCode { get; set;}
        /// <summary>
        /// ReferenceIdentificationQualifier and ReferenceIdentification are the last pair, at
        /// indexes 12 and 13.
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set;}
        public string ReferenceIdentification { get; set;}
        /// <summary>
        /// base.Write is called before any value is added, and base.WriteToBuffer after the last
        /// one.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // Every property is added, null or not, so the reference pair always lands at values
            // 13 and 14 after the tag.
            w.Values.Add("SHD");
            w.Values.Add(this.NumberOfUnitsShipped);
            w.Values.Add(this.QuantityReceived);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Weight);
            w.Values.Add(this.UnitOrBasisForMeasurementCode1);
            w.Values.Add(this.Volume);
            w.Values.Add(this.UnitOrBasisForMeasurementCode2);
            w.Values.Add(this.OrderSizingFactor);
            w.Values.Add(this.PriceBracketIdentifier);
            w.Values.Add(this.TransportationMethodTypeCode);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.ShipmentOrderStatusCode);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // A segment of six elements fills through Volume. UnitOrBasisForMeasurementCode2 and
            // the seven properties after it keep their previous values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                // Each case number must equal the property's write position minus one for the tag.
                // Shifting one without the other would swap values on a round trip.
                switch (i)
                {
                    case 0:
                        this.NumberOfUnitsShipped = this.GetValue(elem);
                        break;
                    case 1:
                        this.QuantityReceived = this.GetValue(elem);
                        break;
                    case 2:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(elem);
                        break;
                    case 3:
                        this.Weight = this.GetValue(elem);
                        break;
                    case 4:
                        this.UnitOrBasisForMeasurementCode1 = this.GetValue(elem);
                        break;
                    case 5:
                        this.Volume = this.GetValue(elem);
                        break;
                    case 6:
                        this.UnitOrBasisForMeasurementCode2 = this.GetValue(elem);
                        break;
                    case 7:
                        this.OrderSizingFactor = this.GetValue(elem);
                        break;
                    case 8:
                        this.PriceBracketIdentifier = this.GetValue(elem);
                        break;
                    case 9:
                        this.TransportationMethodTypeCode = this.GetValue(elem);
                        break;
                    case 10:
                        this.StandardCarrierAlphaCode = this.GetValue(elem);
                        break;
                    case 11:
                        this.ShipmentOrderStatusCode = this.GetValue(elem);
                        break;
                    case 12:
                        this.ReferenceIdentificationQualifier = this.GetValue(elem);
                        break;
                    case 13:
                        this.ReferenceIdentification = this.GetValue(elem);
                        break;
                    // Indexes past 13 are ignored.
                    default:
                        break;
                }
            }                 
        }
    }
}
