namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Line Item Allowances and Quantities
    /// </summary>
    public class G93 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G93() { Name = "G93"; }
        /// <summary>
        /// Desc: Price Bracket Identifier
        /// Type: S
        /// Format: R
        /// Len: 1 - 3
        /// </summary>
        public string PriceBracketIdentifier { get; set; }
        /// <summary>
        /// Desc: Quantity
        /// Type: S
        /// Format: R
        /// Len: 1 - 10
        /// </summary>
        public string Quantity { get; set; }
        /// <summary>
        /// Desc: Unit or Basis for Measurement Code
        /// Type: S
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }
        /// <summary>
        /// Desc: Free-Form Description
        /// Type: S
        /// Format: AN
        /// Len: 3 - 80
        /// </summary>
        public string FreeformDescription { get; set; }
        /// <summary>
        /// Desc: Transportation Method/Type Code
        /// Type: S
        /// Format: R
        /// Len: 1 - 2
        /// </summary>
        public string TransportationMethodTypeCode { get; set; }
        /// <summary>
        /// Desc: Price Identifier Code
        /// Type: S
        /// Format: R
        /// Len: 1 - 3
        /// </summary>
        public string PriceIdentifierCode { get; set; }
        /// <summary>
        /// Desc: Action Code
        /// Type: S
        /// Format: R
        /// Len: 1 - 1
        /// </summary>
        public string ActionCode { get; set; }
        /// <summary>
        /// Desc: Yes/No Condition or Response Code
        /// Type: S
        /// Format: R
        /// Len: 1 - 1
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }
        /// <summary>
        /// Emits the tag and then eight elements. Every element is optional, so all eight positions
        /// are always written to keep the later ones in place.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before any element values are added.
            base.Write(w);

            w.Values.Add("G93");
            w.Values.Add(PriceBracketIdentifier);
            w.Values.Add(Quantity);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(FreeformDescription);
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(PriceIdentifierCode);
            w.Values.Add(ActionCode);
            w.Values.Add(YesNoConditionOrResponseCode);

            // This call comes last, after all values have been collected.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 7 in the order Write emits them. Extra elements are dropped.
        /// Missing trailing elements leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        PriceBracketIdentifier = GetValue(element);
                        break;
                    case 1:
                        Quantity = GetValue(element);
                        break;
                    case 2:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 3:
                        FreeformDescription = GetValue(element);
                        break;
                    case 4:
                        TransportationMethodTypeCode = GetValue(element);
                        break;
                    case 5:
                        PriceIdentifierCode = GetValue(element);
                        break;
                    case 6:
                        ActionCode = GetValue(element);
                        break;
                    case 7:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
