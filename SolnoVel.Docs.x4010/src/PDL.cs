namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PDL Payment Details (X12 004010).
    /// To transmit information required to establish payment or remittance activity.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PDL : DocumentSegment
    {
        public PDL()
        {
            base.Name = "PDL";
        }

        /// <summary>Payment Method Code (PDL01)</summary>
        public string PaymentMethodCode { get; set; }
        /// <summary>Amount Qualifier Code (PDL02)</summary>
        public string AmountQualifierCode { get; set; }
        /// <summary>Monetary Amount (PDL03)</summary>
        public string MonetaryAmount { get; set; }
        /// <summary>Percent (PDL04)</summary>
        public string Percent { get; set; }
        /// <summary>Credit/Debit Flag Code (PDL05)</summary>
        public string CreditDebitFlagCode { get; set; }
        /// <summary>Frequency Code (PDL06)</summary>
        public string FrequencyCode { get; set; }
        /// <summary>(DFI) ID Number Qualifier (PDL07)</summary>
        public string DFIIDNumberQualifier { get; set; }
        /// <summary>(DFI) Identification Number (PDL08)</summary>
        public string DFIIdentificationNumber { get; set; }
        /// <summary>Account Number Qualifier (PDL09)</summary>
        public string AccountNumberQualifier { get; set; }
        /// <summary>Account Number (PDL10)</summary>
        public string AccountNumber { get; set; }
        /// <summary>Date Time Period Format Qualifier (PDL11)</summary>
        public string DateTimePeriodFormatQualifier { get; set; }
        /// <summary>Date Time Period (PDL12)</summary>
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PDL");
            w.Values.Add(this.PaymentMethodCode);
            w.Values.Add(this.AmountQualifierCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.Percent);
            w.Values.Add(this.CreditDebitFlagCode);
            w.Values.Add(this.FrequencyCode);
            w.Values.Add(this.DFIIDNumberQualifier);
            w.Values.Add(this.DFIIdentificationNumber);
            w.Values.Add(this.AccountNumberQualifier);
            w.Values.Add(this.AccountNumber);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties unchanged; extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.PaymentMethodCode = GetValue(element);
                        break;
                    case 1:
                        this.AmountQualifierCode = GetValue(element);
                        break;
                    case 2:
                        this.MonetaryAmount = GetValue(element);
                        break;
                    case 3:
                        this.Percent = GetValue(element);
                        break;
                    case 4:
                        this.CreditDebitFlagCode = GetValue(element);
                        break;
                    case 5:
                        this.FrequencyCode = GetValue(element);
                        break;
                    case 6:
                        this.DFIIDNumberQualifier = GetValue(element);
                        break;
                    case 7:
                        this.DFIIdentificationNumber = GetValue(element);
                        break;
                    case 8:
                        this.AccountNumberQualifier = GetValue(element);
                        break;
                    case 9:
                        this.AccountNumber = GetValue(element);
                        break;
                    case 10:
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 11:
                        this.DateTimePeriod = GetValue(element);
                        break;
                }
            }
        }
    }
}
