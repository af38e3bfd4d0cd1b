namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Item Quantity, Weight and Ordering Factors
    /// </summary>
    public class G31 : DocumentSegment
    {
        /// <summary>
        /// This tag must equal the literal emitted first in Write.
        /// </summary>
        public G31()
        {
            Name = "G31";
        }

        /// <summary>
        /// Number of Units Shipped
        /// </summary>
        public string NumberOfUnitsShipped { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }

        /// <summary>
        /// Weight
        /// </summary>
        public string Weight { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode1 { get; set; }

        /// <summary>
        /// Volume
        /// </summary>
        public string Volume { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode2 { get; set; }

        /// <summary>
        /// Order Sizing Factor
        /// </summary>
        public string OrderSizingFactor { get; set; }

        /// <summary>
        /// Price Bracket Identifier
        /// </summary>
        public string PriceBracketIdentifier { get; set; }

        /// <summary>
        /// Payment Method Code
        /// </summary>
        public string PaymentMethodCode { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Weight
        /// </summary>
        public string Weight1 { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs before the tag and the eleven values.
            base.Write(w);
            w.Values.Add("G31");
            // The order here defines wire positions. Moving a unit code away from the value before
            // it would pair each unit with the wrong measurement on the receiving side.
            w.Values.Add(NumberOfUnitsShipped);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Weight);
            w.Values.Add(UnitOrBasisForMeasurementCode1);
            w.Values.Add(Volume);
            w.Values.Add(UnitOrBasisForMeasurementCode2);
            w.Values.Add(OrderSizingFactor);
            w.Values.Add(PriceBracketIdentifier);
            w.Values.Add(PaymentMethodCode);
            w.Values.Add(Quantity);
            w.Values.Add(Weight1);
            // Null values still hold their slot, so later elements never shift left.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Only the elements present are assigned. Absent trailing ones keep their old values,
            // and anything past index 10 is ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        NumberOfUnitsShipped = GetValue(element);
                        break;
                    case 1:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 2:
                        Weight = GetValue(element);
                        break;
                    // Index 3 is the unit for the weight at index 2. Index 5 is the unit for the
                    // volume at index 4.
                    case 3:
                        UnitOrBasisForMeasurementCode1 = GetValue(element);
                        break;
                    case 4:
                        Volume = GetValue(element);
                        break;
                    case 5:
                        UnitOrBasisForMeasurementCode2 = GetValue(element);
                        break;
                    case 6:
                        OrderSizingFactor = GetValue(element);
                        break;
                    case 7:
                        PriceBracketIdentifier = GetValue(element);
                        break;
                    case 8:
                        PaymentMethodCode = GetValue(element);
                        break;
                    case 9:
                        Quantity = GetValue(element);
                        break;
                    case 10:
                        Weight1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
