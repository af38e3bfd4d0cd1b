/*
 * Holds one DAD segment as 15 string properties. Write appends "DAD" and then the properties in
 * declaration order to w.Values after the base Write and before WriteToBuffer. Load reads a
 * LightWeightSegment element by element, placing element n in the n-th property through GetValue.
 * Both methods depend on the same fixed order, so a property inserted in one must be inserted at
 * the same position in the other.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Dates, MonetaryAmount, and the identification and account numbers are all kept as plain
    /// strings. No formatting or checks happen here.
    /// </summary>
    public class DAD : DocumentSegment
    {
        /// <summary>
        /// Name is given the same tag text that Write adds as its first value.
        /// </summary>
        public DAD()
        {
            Name = "DAD";
        }


        /// <summary>
        /// (306) Action Code
        /// </summary>
        public string ActionCode { get; set; }


        /// <summary>
        /// (307) Transaction Handling Code
        /// </summary>
        public string TransactionHandlingCode { get; set; }


        /// <summary>
        /// (373) Date
        /// </summary>
        public string Date { get; set; }


        /// <summary>
        /// (373) Date
        /// </summary>
        public string Date1 { get; set; }


        /// <summary>
        /// (509) Originating Company Identifier
        /// </summary>
        public string OriginatingCompanyIdentifier { get; set; }


        /// <summary>
        /// (1156) Originating Company Supplemental Code
        /// </summary>
        public string OriginatingCompanySupplementalCode { get; set; }


        /// <summary>
        /// (522) Amount Qualifier Code
        /// </summary>
        public string AmountQualifierCode { get; set; }


        /// <summary>
        /// (782) Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; }


        /// <summary>
        /// (127) Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; }


        /// <summary>
        /// (127) Reference Identification
        /// </summary>
        public string ReferenceIdentification1 { get; set; }


        /// <summary>
        /// (506) DFI ID Number Qualifier
        /// </summary>
        public string DFIIDNumberQualifier { get; set; }


        /// <summary>
        /// (505) DFI Identification Number
        /// </summary>
        public string DFIIdentificationNumber { get; set; }


        /// <summary>
        /// (508) Account Number
        /// </summary>
        public string AccountNumber { get; set; }


        /// <summary>
        /// (507) Number
        /// </summary>
        public string Number { get; set; }


        /// <summary>
        /// (1047) Frequency Code
        /// </summary>
        public string FrequencyCode { get; set; }

        /// <summary>
        /// This method adds 16 values, the tag and 15 properties. Unset properties are added as
        /// null and keep their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DAD");
            w.Values.Add(ActionCode);
            w.Values.Add(TransactionHandlingCode);
            // Date and Date1 go out as adjacent values, in that order.
            w.Values.Add(Date);
            w.Values.Add(Date1);
            w.Values.Add(OriginatingCompanyIdentifier);
            w.Values.Add(OriginatingCompanySupplementalCode);
            w.Values.Add(AmountQualifierCode);
            w.Values.Add(MonetaryAmount);
            // The two reference identifications are written as a pair, directly after the amount.
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(DFIIDNumberQualifier);
            w.Values.Add(DFIIdentificationNumber);
            w.Values.Add(AccountNumber);
            w.Values.Add(Number);
            w.Values.Add(FrequencyCode);

            // Runs once all 16 values are present.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Sets properties only for indexes that exist in the segment and does not reset the rest.
        /// For example, 8 elements set ActionCode through MonetaryAmount (0 to 7), and both
        /// reference identifications, the bank fields and FrequencyCode keep their old values.
        /// Indexes above 14 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        ActionCode = GetValue(e);
                        break;

                    case 1:
                        TransactionHandlingCode = GetValue(e);
                        break;

                    // Date at 2 and Date1 at 3 are distinguished only by position.
                    case 2:
                        Date = GetValue(e);
                        break;

                    case 3:
                        Date1 = GetValue(e);
                        break;

                    case 4:
                        OriginatingCompanyIdentifier = GetValue(e);
                        break;

                    case 5:
                        OriginatingCompanySupplementalCode = GetValue(e);
                        break;

                    case 6:
                        AmountQualifierCode = GetValue(e);
                        break;

                    case 7:
                        MonetaryAmount = GetValue(e);
                        break;

                    case 8:
                        ReferenceIdentification = GetValue(e);
                        break;

                    case 9:
                        ReferenceIdentification1 = GetValue(e);
                        break;

                    // Indexes 10 to 13 carry DFIIDNumberQualifier, DFIIdentificationNumber,
                    // AccountNumber and Number, in that order.
                    case 10:
                        DFIIDNumberQualifier = GetValue(e);
                        break;

                    case 11:
                        DFIIdentificationNumber = GetValue(e);
                        break;

                    case 12:
                        AccountNumber = GetValue(e);
                        break;

                    case 13:
                        Number = GetValue(e);
                        break;

                    // This is the last handled index.
                    case 14:
                        FrequencyCode = GetValue(e);
                        break;

                }
            }
        }
    }
}
