/*
 * Holds one DAM segment as 16 string properties and moves them to and from positional values.
 * Write appends "DAM" and then every property in declaration order to w.Values, after the base
 * Write and before WriteToBuffer. Load assigns element n to the n-th property through GetValue.
 * The orders in both methods have to match for values to return to the same property.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// The first group of four has a currency code. The four suffixed groups that follow carry only
    /// status, area and amount, so every amount is tied to the single CurrencyCode by position
    /// alone. Amounts are stored as text.
    /// </summary>
    public class DAM : DocumentSegment
    {
        /// <summary>
        /// Name receives the tag that Write also adds as a separate literal.
        /// </summary>
        public DAM()
        {
            Name = "DAM";
        }


        /// <summary>
        /// (516) Damage Status Code
        /// </summary>
        public string DamageStatusCode { get; set; }


        /// <summary>
        /// (518) Damage Area Code
        /// </summary>
        public string DamageAreaCode { get; set; }


        /// <summary>
        /// (520) Amount
        /// </summary>
        public string Amount { get; set; }


        /// <summary>
        /// (100) Currency Code
        /// </summary>
        public string CurrencyCode { get; set; }


        /// <summary>
        /// (516) Damage Status Code
        /// </summary>
        public string DamageStatusCode1 { get; set; }


        /// <summary>
        /// (518) Damage Area Code
        /// </summary>
        public string DamageAreaCode1 { get; set; }


        /// <summary>
        /// (520) Amount
        /// </summary>
        public string Amount1 { get; set; }


        /// <summary>
        /// (516) Damage Status Code
        /// </summary>
        public string DamageStatusCode2 { get; set; }


        /// <summary>
        /// (518) Damage Area Code
        /// </summary>
        public string DamageAreaCode2 { get; set; }


        /// <summary>
        /// (520) Amount
        /// </summary>
        public string Amount2 { get; set; }


        /// <summary>
        /// (516) Damage Status Code
        /// </summary>
        public string DamageStatusCode3 { get; set; }


        /// <summary>
        /// (518) Damage Area Code
        /// </summary>
        public string DamageAreaCode3 { get; set; }


        /// <summary>
        /// (520) Amount
        /// </summary>
        public string Amount3 { get; set; }


        /// <summary>
        /// (516) Damage Status Code
        /// </summary>
        public string DamageStatusCode4 { get; set; }


        /// <summary>
        /// (518) Damage Area Code
        /// </summary>
        public string DamageAreaCode4 { get; set; }


        /// <summary>
        /// (520) Amount
        /// </summary>
        public string Amount4 { get; set; }

        /// <summary>
        /// This method adds 17 values, the tag and 16 properties. Nulls occupy their places.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DAM");
            w.Values.Add(DamageStatusCode);
            w.Values.Add(DamageAreaCode);
            w.Values.Add(Amount);
            w.Values.Add(CurrencyCode);
            // The suffixed triples follow in order 1 to 4. Moving a line here without changing
            // Load's matching case would swap damage groups on a round trip.
            w.Values.Add(DamageStatusCode1);
            w.Values.Add(DamageAreaCode1);
            w.Values.Add(Amount1);
            w.Values.Add(DamageStatusCode2);
            w.Values.Add(DamageAreaCode2);
            w.Values.Add(Amount2);
            w.Values.Add(DamageStatusCode3);
            w.Values.Add(DamageAreaCode3);
            w.Values.Add(Amount3);
            w.Values.Add(DamageStatusCode4);
            w.Values.Add(DamageAreaCode4);
            w.Values.Add(Amount4);

            // Invoked after all 17 values are added.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Fills properties by index up to the element count. A 7-element segment, for instance,
        /// sets the first group and the triple with suffix 1 (indexes 0 to 6), while triples 2 to 4
        /// keep their previous contents. Indexes beyond 15 match no case.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        DamageStatusCode = GetValue(e);
                        break;

                    case 1:
                        DamageAreaCode = GetValue(e);
                        break;

                    case 2:
                        Amount = GetValue(e);
                        break;

                    case 3:
                        CurrencyCode = GetValue(e);
                        break;

                    // The triple with suffix k (1 to 4) starts at index 3k + 1. For example,
                    // suffix 3 begins at 10 with DamageStatusCode3, and suffix 4 at 13.
                    case 4:
                        DamageStatusCode1 = GetValue(e);
                        break;

                    case 5:
                        DamageAreaCode1 = GetValue(e);
                        break;

                    case 6:
                        Amount1 = GetValue(e);
                        break;

                    case 7:
                        DamageStatusCode2 = GetValue(e);
                        break;

                    case 8:
                        DamageAreaCode2 = GetValue(e);
                        break;

                    case 9:
                        Amount2 = GetValue(e);
                        break;

                    case 10:
                        DamageStatusCode3 = GetValue(e);
                        break;

                    case 11:
                        DamageAreaCode3 = GetValue(e);
                        break;

                    case 12:
                        Amount3 = GetValue(e);
                        break;

                    case 13:
                        DamageStatusCode4 = GetValue(e);
                        break;

                    case 14:
                        DamageAreaCode4 = GetValue(e);
                        break;

                    // This is the last handled index, Amount4.
                    case 15:
                        Amount4 = GetValue(e);
                        break;

                }
            }
        }
    }
}
