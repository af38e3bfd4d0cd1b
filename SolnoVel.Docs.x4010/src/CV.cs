/*
 * Holds one CV segment as 14 string properties. Write appends the literal "CV" and then the
 * properties in declaration order to w.Values between the base Write call and WriteToBuffer. Load
 * copies element n of a LightWeightSegment into the n-th property through GetValue. The write
 * order and the case order must stay aligned for a round trip to land values in the same
 * properties.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Quantities and monetary amounts are stored as strings, with no numeric parsing or validation
    /// in this class.
    /// </summary>
    public class CV : DocumentSegment
    {
        /// <summary>
        /// Name gets the same text that Write emits as its first value; the two are separate
        /// literals.
        /// </summary>
        public CV()
        {
            Name = "CV";
        }


        /// <summary>
        /// (552) Loaded/Empty Status Code
        /// </summary>
        public string LoadEmptyStatusCode { get; set; }


        /// <summary>
        /// (1730) Payment Action Code
        /// </summary>
        public string PaymentActionCode { get; set; }


        /// <summary>
        /// (737) Car Type/Group Code
        /// </summary>
        public string CarTypeGroupCode { get; set; }


        /// <summary>
        /// (1731) Time Period Qualifier
        /// </summary>
        public string TimePeriodQualifier { get; set; }


        /// <summary>
        /// (380) Quantity
        /// </summary>
        public string Quantity { get; set; }


        /// <summary>
        /// (1732) Mileage Settlement Code
        /// </summary>
        public string MileageSettlementCode { get; set; }


        /// <summary>
        /// (380) Quantity
        /// </summary>
        public string Quantity1 { get; set; }


        /// <summary>
        /// (380) Quantity
        /// </summary>
        public string Quantity2 { get; set; }


        /// <summary>
        /// (782) Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; }


        /// <summary>
        /// (782) Monetary Amount
        /// </summary>
        public string MonetaryAmount1 { get; set; }


        /// <summary>
        /// (782) Monetary Amount
        /// </summary>
        public string MonetaryAmount2 { get; set; }


        /// <summary>
        /// (782) Monetary Amount
        /// </summary>
        public string MonetaryAmount3 { get; set; }


        /// <summary>
        /// (782) Monetary Amount
        /// </summary>
        public string MonetaryAmount4 { get; set; }


        /// <summary>
        /// (1733) Penalty Code
        /// </summary>
        public string PenaltyCode { get; set; }

        /// <summary>
        /// This method adds 15 values: the tag followed by the 14 properties. A null property still
        /// occupies its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base call happens before this segment's values are added.
            base.Write(w);

            w.Values.Add("CV");
            w.Values.Add(LoadEmptyStatusCode);
            w.Values.Add(PaymentActionCode);
            w.Values.Add(CarTypeGroupCode);
            w.Values.Add(TimePeriodQualifier);
            w.Values.Add(Quantity);
            w.Values.Add(MileageSettlementCode);
            w.Values.Add(Quantity1);
            w.Values.Add(Quantity2);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(MonetaryAmount3);
            w.Values.Add(MonetaryAmount4);
            // PenaltyCode is written last. A property added after it also needs a new case 14 in
            // Load to be read back.
            w.Values.Add(PenaltyCode);

            // Invoked once all 15 values are present.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Fills properties by position only and stops at the element count. For example, 5
        /// elements set LoadEmptyStatusCode through Quantity, and MileageSettlementCode onward
        /// keeps its prior value. Elements beyond index 13 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        LoadEmptyStatusCode = GetValue(e);
                        break;

                    case 1:
                        PaymentActionCode = GetValue(e);
                        break;

                    case 2:
                        CarTypeGroupCode = GetValue(e);
                        break;

                    case 3:
                        TimePeriodQualifier = GetValue(e);
                        break;

                    case 4:
                        Quantity = GetValue(e);
                        break;

                    case 5:
                        MileageSettlementCode = GetValue(e);
                        break;

                    // Quantity1 and Quantity2 sit at 6 and 7, separated from Quantity at 4 by
                    // MileageSettlementCode at 5.
                    case 6:
                        Quantity1 = GetValue(e);
                        break;

                    case 7:
                        Quantity2 = GetValue(e);
                        break;

                    // The five amounts fill indexes 8 to 12, with suffix k at 8 + k.
                    // MonetaryAmount4 is therefore at 12.
                    case 8:
                        MonetaryAmount = GetValue(e);
                        break;

                    case 9:
                        MonetaryAmount1 = GetValue(e);
                        break;

                    case 10:
                        MonetaryAmount2 = GetValue(e);
                        break;

                    case 11:
                        MonetaryAmount3 = GetValue(e);
                        break;

                    case 12:
                        MonetaryAmount4 = GetValue(e);
                        break;

                    // This is the final handled index.
                    case 13:
                        PenaltyCode = GetValue(e);
                        break;

                }
            }
        }
    }
}
