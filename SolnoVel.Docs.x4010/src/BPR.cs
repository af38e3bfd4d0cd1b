/*
 * Converts a BPR segment's twenty-one elements to and from string properties. Load assigns each
 * element by index, from 0 for BPR01 to 20 for BPR21. Write appends the tag and then the
 * properties in that same order before calling WriteToBuffer. Three groups of four elements repeat
 * the same names: DFI-ID qualifier, DFI number, account qualifier and account number. These groups
 * sit at BPR06–09, BPR12–15 and BPR18–21 and are told apart by no suffix, suffix 1 and suffix 2.
 * Amounts, flags and the date remain raw strings.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BPR : DocumentSegment
    {
        public BPR()
        {
            this.Name = "BPR";
        }

        /// <summary>
        /// BPR01
        /// Transaction Handling Code
        /// </summary>
        public string TransactionHandlingCode { get; set; } 

        /// <summary>
        /// BPR02
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; } 

        /// <summary>
        /// BPR03
        /// Credit/Debit Flag Code
        /// </summary>
        public string CreditDebitFlagCode { get; set; } 

        /// <summary>
        /// BPR04
        /// Payment Method Code
        /// </summary>
        public string PaymentMethodCode { get; set; } 

        /// <summary>
        /// BPR05
        /// Payment Format Code
        /// </summary>
        public string PaymentFormatCode { get; set; } 

        /// <summary>
        /// BPR06
        /// DFI-ID Number Qualifier
        /// </summary>
        public string DFIIDNumberQualifier { get; set; } 

        /// <summary>
        /// BPR07
        /// DFI Identification Number
        /// </summary>
        public string DFIIdentificationNumber { get; set; } 

        /// <summary>
        /// BPR08
        /// Account Number Qualifier
        /// </summary>
        public string AccountNumberQualifier { get; set; } 

        /// <summary>
        /// BPR09
        /// Account Number
        /// </summary>
        public string AccountNumber { get; set; } 

        /// <summary>
        /// BPR10
        /// Originating Company Identifier
        /// </summary>
        public string OriginatingCompanyIdentifier { get; set; } 

        /// <summary>
        /// BPR11
        /// Originating Company Supplemental Code
        /// </summary>
        public string OriginatingCompanySupplementalCode { get; set; } 

        /// <summary>
        /// BPR12
        /// DFI-ID Number Qualifier
        /// </summary>
        public string DFIIDNumberQualifier1 { get; set; } 

        /// <summary>
        /// BPR13
        /// DFI Identification Number
        /// </summary>
        public string DFIIdentificationNumber1 { get; set; } 

        /// <summary>
        /// BPR14
        /// Account Number Qualifier
        /// </summary>
        public string AccountNumberQualifier1 { get; set; } 

        /// <summary>
        /// BPR15
        /// Account Number
        /// </summary>
        public string AccountNumber1 { get; set; } 

        /// <summary>
        /// BPR16
        /// Date
        /// </summary>
        public string Date { get; set; } 

        /// <summary>
        /// BPR17
        /// Business Function Code
        /// </summary>
        public string BusinessFunctionCode { get; set; } 

        /// <summary>
        /// BPR18
        /// DFI-ID Number Qualifier
        /// </summary>
        public string DFIIDNumberQualifier2 { get; set; } 

        /// <summary>
        /// BPR19
        /// DFI Identification Number
        /// </summary>
        public string DFIIdentificationNumber2 { get; set; } 

        /// <summary>
        /// BPR20
        /// Account Number Qualifier
        /// </summary>
        public string AccountNumberQualifier2 { get; set; } 

        /// <summary>
        /// BPR21
        /// Account Number
        /// </summary>
        public string AccountNumber2 { get; set; } 


        /// <summary>
        /// Calls the base Write, appends the tag and all twenty-one properties in element order,
        /// then calls WriteToBuffer. Each property's position in w.Values is its Load index plus
        /// one, because the tag comes first.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BPR");
            w.Values.Add(this.TransactionHandlingCode);
            // MonetaryAmount is added exactly as held, so its text format is whatever the caller
            // stored. CreditDebitFlagCode follows as BPR03.
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.CreditDebitFlagCode);
            w.Values.Add(this.PaymentMethodCode);
            w.Values.Add(this.PaymentFormatCode);
            w.Values.Add(this.DFIIDNumberQualifier);
            w.Values.Add(this.DFIIdentificationNumber);
            w.Values.Add(this.AccountNumberQualifier);
            w.Values.Add(this.AccountNumber);
            w.Values.Add(this.OriginatingCompanyIdentifier);
            w.Values.Add(this.OriginatingCompanySupplementalCode);
            // The second group of four (suffix 1) goes out as BPR12 to BPR15. It follows the
            // originating company identifier and supplemental code at BPR10 and BPR11.
            w.Values.Add(this.DFIIDNumberQualifier1);
            w.Values.Add(this.DFIIdentificationNumber1);
            w.Values.Add(this.AccountNumberQualifier1);
            w.Values.Add(this.AccountNumber1);
            w.Values.Add(this.Date);
            w.Values.Add(this.BusinessFunctionCode);
            // The third group (suffix 2) follows Date (BPR16) and BusinessFunctionCode (BPR17) and
            // fills BPR18 to BPR21.
            w.Values.Add(this.DFIIDNumberQualifier2);
            w.Values.Add(this.DFIIdentificationNumber2);
            w.Values.Add(this.AccountNumberQualifier2);
            w.Values.Add(this.AccountNumber2);


            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Loops only over the elements present. A segment ending after index 4 sets the first five
        /// properties and leaves all three groups and the date unchanged. On a new instance those
        /// stay null.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int e = 0; e < segment.Elements.Count;e++)
            {
                var element = segment.Elements[e];
                switch (e)
                {
                    case 0:
                        this.TransactionHandlingCode = this.GetValue(element);
                        break;
                    case 1:
                        this.MonetaryAmount = this.GetValue(element);
                        break;
                    case 2:
                        this.CreditDebitFlagCode = this.GetValue(element);
                        break;
                    case 3:
                        this.PaymentMethodCode = this.GetValue(element);
                        break;
                    case 4:
                        this.PaymentFormatCode = this.GetValue(element);
                        break;
                    // Indexes 5 to 8 fill the first group, BPR06 to BPR09. The unsuffixed names
                    // belong to this group only.
                    case 5:
                        this.DFIIDNumberQualifier = this.GetValue(element);
                        break;
                    case 6:
                        this.DFIIdentificationNumber = this.GetValue(element);
                        break;
                    case 7:
                        this.AccountNumberQualifier = this.GetValue(element);
                        break;
                    case 8:
                        this.AccountNumber = this.GetValue(element);
                        break;
                    case 9:
                        this.OriginatingCompanyIdentifier = this.GetValue(element);
                        break;
                    case 10:
                        this.OriginatingCompanySupplementalCode = this.GetValue(element);
                        break;
                    // Indexes 11 to 14 fill the suffix-1 group, BPR12 to BPR15. If a segment stops
                    // after index 10, all four keep their earlier values.
                    case 11:
                        this.DFIIDNumberQualifier1 = this.GetValue(element);
                        break;
                    case 12:
                        this.DFIIdentificationNumber1 = this.GetValue(element);
                        break;
                    case 13:
                        this.AccountNumberQualifier1 = this.GetValue(element);
                        break;
                    case 14:
                        this.AccountNumber1 = this.GetValue(element);
                        break;
                    // Index 15 is BPR16, the only Date in this segment. It is stored as text with
                    // no date parsing.
                    case 15:
                        this.Date = this.GetValue(element);
                        break;
                    case 16:
                        this.BusinessFunctionCode = this.GetValue(element);
                        break;
                    // Indexes 17 to 20 fill the suffix-2 group, BPR18 to BPR21. Index 20 is the
                    // last case, so a twenty-second element is ignored.
                    case 17:
                        this.DFIIDNumberQualifier2 = this.GetValue(element);
                        break;
                    case 18:
                        this.DFIIdentificationNumber2 = this.GetValue(element);
                        break;
                    case 19:
                        this.AccountNumberQualifier2 = this.GetValue(element);
                        break;
                    case 20:
                        this.AccountNumber2 = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
