/*
 * Maps a BPR segment to twenty-one string fields: a payment amount and method, three sets of bank
 * identification and account details, an originator identifier, a date and a business function
 * code. Write appends the BPR tag and then every field in declaration order to w.Values before
 * calling WriteToBuffer. Load assigns parsed elements back to the same fields by zero-based
 * position. Because both methods depend only on position, adding or reordering a property means
 * changing the Write list and renumbering the Load cases together. No field is parsed, so the
 * amount and the date stay as raw text.
 */
namespace SolnoVel.Docs.x5010
{
    public class BPR : DocumentSegment
    {
        public BPR()
        {
            this.Name = "BPR";
        }

        public string TransactionHandlingCode { get; set; }
        public string MonetaryAmount { get; set; }
        public string CreditDebitFlagCode { get; set; }
        public string PaymentMethodCode { get; set; }
        public string PaymentFormatCode { get; set; }
        /// <summary>
        /// Qualifier, identification number, account qualifier and account number repeat as three
        /// groups with suffixes 1, 2 and 3. Group 1 sits at Load positions 5 to 8, group 2 at 11 to
        /// 14 and group 3 at 17 to 20.
        /// </summary>
        public string DFI_IDNumberQualifier1 { get; set; }
        public string DFI_IdentificationNumber1 { get; set; }
        public string AccountNumberQualifier1 { get; set; }
        public string AccountNumber1 { get; set; }
        /// <summary>
        /// These are Load positions 9 and 10, between the first and second bank groups.
        /// </summary>
        public string OriginatingCompanyIdentifier { get; set; }
        public string OriginatingCompanySupplementalCode { get; set; }
        public string DFI_IDNumberQualifier2 { get; set; }
        public string DFI_IdentificationNumber2 { get; set; }
        public string AccountNumberQualifier2 { get; set; }
        public string AccountNumber2 { get; set; }
        /// <summary>
        /// This is position 15, between the second and third bank groups, and it is stored
        /// unformatted.
        /// </summary>
        public string Date { get; set; }
        public string BusinessFunctionCode { get; set; }
        public string DFI_IDNumberQualifier3 { get; set; }
        public string DFI_IdentificationNumber3 { get; set; }
        public string AccountNumberQualifier3 { get; set; }
        public string AccountNumber3 { get; set; }

        /// <summary>
        /// Every property is added even when null, so this method adds 22 entries to w.Values: the
        /// tag plus 21 fields.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BPR");
            w.Values.Add(this.TransactionHandlingCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.CreditDebitFlagCode);
            w.Values.Add(this.PaymentMethodCode);
            w.Values.Add(this.PaymentFormatCode);
            w.Values.Add(this.DFI_IDNumberQualifier1);
            w.Values.Add(this.DFI_IdentificationNumber1);
            w.Values.Add(this.AccountNumberQualifier1);
            w.Values.Add(this.AccountNumber1);
            w.Values.Add(this.OriginatingCompanyIdentifier);
            w.Values.Add(this.OriginatingCompanySupplementalCode);
            w.Values.Add(this.DFI_IDNumberQualifier2);
            w.Values.Add(this.DFI_IdentificationNumber2);
            w.Values.Add(this.AccountNumberQualifier2);
            w.Values.Add(this.AccountNumber2);
            w.Values.Add(this.Date);
            w.Values.Add(this.BusinessFunctionCode);
            w.Values.Add(this.DFI_IDNumberQualifier3);
            w.Values.Add(this.DFI_IdentificationNumber3);
            w.Values.Add(this.AccountNumberQualifier3);
            w.Values.Add(this.AccountNumber3);


            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // index 0 is the first data element, which Write adds right after the tag. An element
            // at position 21 or later matches no case and is skipped, while fields with no
            // matching element keep their prior values.
            int index = 0;
            foreach (LightWeightElement element in segment.Elements)
            {
                switch (index)
                {
                    case 0:
                        this.TransactionHandlingCode = base.GetValue(element);
                        break;
                    case 1:
                        this.MonetaryAmount = base.GetValue(element);
                        break;
                    case 2:
                        this.CreditDebitFlagCode = base.GetValue(element);
                        break;
                    case 3:
                        this.PaymentMethodCode = base.GetValue(element);
                        break;
                    case 4:
                        this.PaymentFormatCode = base.GetValue(element);
                        break;
                    case 5:
                        this.DFI_IDNumberQualifier1 = base.GetValue(element);
                        break;
                    case 6:
                        this.DFI_IdentificationNumber1 = base.GetValue(element);
                        break;
                    case 7:
                        this.AccountNumberQualifier1 = base.GetValue(element);
                        break;
                    case 8:
                        this.AccountNumber1 = base.GetValue(element);
                        break;
                    case 9:
                        this.OriginatingCompanyIdentifier = base.GetValue(element);
                        break;
                    case 10:
                        this.OriginatingCompanySupplementalCode = base.GetValue(element);
                        break;
                    case 11:
                        this.DFI_IDNumberQualifier2 = base.GetValue(element);
                        break;
                    case 12:
                        this.DFI_IdentificationNumber2 = base.GetValue(element);
                        break;
                    case 13:
                        this.AccountNumberQualifier2 = base.GetValue(element);
                        break;
                    case 14:
                        this.AccountNumber2 = base.GetValue(element);
                        break;
                    case 15:
                        this.Date = base.GetValue(element);
                        break;
                    case 16:
                        this.BusinessFunctionCode = base.GetValue(element);
                        break;
                    case 17:
                        this.DFI_IDNumberQualifier3 = base.GetValue(element);
                        break;
                    case 18:
                        this.DFI_IdentificationNumber3 = base.GetValue(element);
                        break;
                    case 19:
                        this.AccountNumberQualifier3 = base.GetValue(element);
                        break;
                    // This is the last mapped position; it stays equal to the Write list length
                    // minus one for the tag.
                    case 20:
                        this.AccountNumber3 = base.GetValue(element);
                        break;
                }

                index++;
            }
        }
    }


}
