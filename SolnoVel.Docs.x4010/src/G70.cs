namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Price Information
    /// </summary>
    public class G70 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G70() { Name = "G70"; }
        /// <summary>
        /// Desc: Pack
        /// Type: S
        /// Format: N
        /// Len: 0 - 4
        /// </summary>
        public string Pack { get; set; }
        /// <summary>
        /// Desc: Size
        /// Type: S
        /// Format: R
        /// Len: 1 - 7
        /// </summary>
        public string Size { get; set; }
        /// <summary>
        /// Desc: Unit or Basis for Measurement Code
        /// Type: S
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }
        /// <summary>
        /// Desc: Purchase Order Instruction Code
        /// Type: S
        /// Format: R
        /// Len: 1 - 3
        /// </summary>
        public string PurchaseOrderInstructionCode { get; set; }
        /// <summary>
        /// Desc: Price Reason Code
        /// Type: S
        /// Format: R
        /// Len: 1 - 3
        /// </summary>
        public string PriceReasonCode { get; set; }
        /// <summary>
        /// Desc: Terms Exception Code
        /// Type: S
        /// Format: R
        /// Len: 1 - 3
        /// </summary>
        public string TermsExceptionCode { get; set; }
        /// <summary>
        /// Desc: Tax Exempt Code
        /// Type: S
        /// Format: R
        /// Len: 1 - 3
        /// </summary>
        public string TaxExemptCode { get; set; }
        /// <summary>
        /// Desc: Color
        /// Type: S
        /// Format: N
        /// Len: 0 - 20
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        /// Desc: Pallet Block and Tiers
        /// Type: S
        /// Format: B
        /// Len: 1 - 1
        /// </summary>
        public string PalletBlockAndTiers { get; set; }
        /// <summary>
        /// Desc: InnerPack
        /// Type: S
        /// Format: N
        /// Len: 0 - 4
        /// </summary>
        public string InnerPack { get; set; }
        /// <summary>
        /// Emits the tag and then ten elements. Their order must match the case indexes in Load, or
        /// the values will round-trip into the wrong properties.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before any element values are added.
            base.Write(w);

            w.Values.Add("G70");
            // Unset optional properties are still added, so that InnerPack stays at position 9.
            w.Values.Add(Pack);
            w.Values.Add(Size);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(PurchaseOrderInstructionCode);
            w.Values.Add(PriceReasonCode);
            w.Values.Add(TermsExceptionCode);
            w.Values.Add(TaxExemptCode);
            w.Values.Add(Color);
            w.Values.Add(PalletBlockAndTiers);
            w.Values.Add(InnerPack);

            // This call comes last, after all values have been collected.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Maps element positions 0 to 9 onto properties. Extra elements are ignored. Missing
        /// trailing elements leave their properties as they were, so a reused instance can keep
        /// stale values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Case numbers follow the order of the Add calls in Write, counted from the first
                // element after the tag.
                switch (i)
                {
                    case 0:
                        Pack = GetValue(element);
                        break;
                    case 1:
                        Size = GetValue(element);
                        break;
                    case 2:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 3:
                        PurchaseOrderInstructionCode = GetValue(element);
                        break;
                    case 4:
                        PriceReasonCode = GetValue(element);
                        break;
                    case 5:
                        TermsExceptionCode = GetValue(element);
                        break;
                    case 6:
                        TaxExemptCode = GetValue(element);
                        break;
                    case 7:
                        Color = GetValue(element);
                        break;
                    case 8:
                        PalletBlockAndTiers = GetValue(element);
                        break;
                    case 9:
                        InnerPack = GetValue(element);
                        break;
                }
            }
        }
    }
}
