namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Quantity and Weight
    /// </summary>
    public class G76 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G76() { Name = "G76"; }
        /// <summary>
        /// Desc: Quantity Ordered
        /// Type: R
        /// Format: R
        /// Len: 1 - 10
        /// </summary>
        public string QuantityOrdered { get; set; }
        /// <summary>
        /// Desc: Unit or Basis for Measurement Code
        /// Type: R
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }
        /// <summary>
        /// Desc: Weight
        /// Type: S
        /// Format: RN9
        /// Len: 1 - 10
        /// </summary>
        public string Weight { get; set; }
        /// <summary>
        /// Desc: Unit or Basis for Measurement Code
        /// Type: S
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string UnitOrBasisForMeasurementCode1 { get; set; }
        /// <summary>
        /// Desc: Volume
        /// Type: S
        /// Format: N9
        /// Len: 1 - 8
        /// </summary>
        public string Volume { get; set; }
        /// <summary>
        /// Desc: Unit or Basis for Measurement Code
        /// Type: S
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string UnitOrBasisForMeasurementCode2 { get; set; }
        /// <summary>
        /// Desc: Order Sizing Factor
        /// Type: S
        /// Format: N03
        /// Len: 4 - 7
        /// </summary>
        public string OrderSizingFactor { get; set; }
        /// <summary>
        /// Desc: Amount
        /// Type: S
        /// Format: R
        /// Len: 1 - 15
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// Desc: Price Bracket Identifier
        /// Type: S
        /// Format: R
        /// Len: 1 - 3
        /// </summary>
        public string PriceBracketIdentifier { get; set; }
        /// <summary>
        /// Desc: Payment Method Code
        /// Type: S
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string PaymentMethodCode { get; set; }
        /// <summary>
        /// Emits the tag and then ten elements. There are three unit codes, and each one follows
        /// the value it qualifies: quantity, weight and volume.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before any element values are added.
            base.Write(w);

            w.Values.Add("G76");
            w.Values.Add(QuantityOrdered);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Weight);
            // This unit code belongs to Weight, at position 3.
            w.Values.Add(UnitOrBasisForMeasurementCode1);
            w.Values.Add(Volume);
            // This unit code belongs to Volume, at position 5.
            w.Values.Add(UnitOrBasisForMeasurementCode2);
            w.Values.Add(OrderSizingFactor);
            w.Values.Add(Amount);
            w.Values.Add(PriceBracketIdentifier);
            w.Values.Add(PaymentMethodCode);

            // This call comes last, after all values have been collected.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 9 in the order Write emits them. Extra elements are ignored.
        /// Missing trailing elements leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // The three unit codes are told apart only by their case index (1, 3 and 5).
                // Swapping any of them attaches the unit to the wrong measure.
                switch (i)
                {
                    case 0:
                        QuantityOrdered = GetValue(element);
                        break;
                    case 1:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 2:
                        Weight = GetValue(element);
                        break;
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
                        Amount = GetValue(element);
                        break;
                    case 8:
                        PriceBracketIdentifier = GetValue(element);
                        break;
                    case 9:
                        PaymentMethodCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
