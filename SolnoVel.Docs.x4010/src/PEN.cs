namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PEN Pension Information (X12 004010).
    /// To specify financial activity for a pension plan.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PEN : DocumentSegment
    {
        public PEN()
        {
            base.Name = "PEN";
        }

        /// <summary>Transaction Type Code (PEN01)</summary>
        public string TransactionTypeCode { get; set; }
        /// <summary>Monetary Amount (PEN02): total amount of the transaction</summary>
        public string MonetaryAmount { get; set; }
        /// <summary>Contribution Code (PEN03)</summary>
        public string ContributionCode { get; set; }
        /// <summary>Percent (PEN04): percent of salary the employee contributes</summary>
        public string Percent { get; set; }
        /// <summary>Special Processing Type (PEN05)</summary>
        public string SpecialProcessingType { get; set; }
        /// <summary>Reference Identification (PEN06): loan identification number</summary>
        public string ReferenceIdentification { get; set; }
        /// <summary>Number (PEN07): number of loan repayments</summary>
        public string Number { get; set; }
        /// <summary>Loan Type Code (PEN08)</summary>
        public string LoanTypeCode { get; set; }
        /// <summary>Maintenance Type Code (PEN09)</summary>
        public string MaintenanceTypeCode { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PEN");
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.ContributionCode);
            w.Values.Add(this.Percent);
            w.Values.Add(this.SpecialProcessingType);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Number);
            w.Values.Add(this.LoanTypeCode);
            w.Values.Add(this.MaintenanceTypeCode);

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
                        this.TransactionTypeCode = GetValue(element);
                        break;
                    case 1:
                        this.MonetaryAmount = GetValue(element);
                        break;
                    case 2:
                        this.ContributionCode = GetValue(element);
                        break;
                    case 3:
                        this.Percent = GetValue(element);
                        break;
                    case 4:
                        this.SpecialProcessingType = GetValue(element);
                        break;
                    case 5:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 6:
                        this.Number = GetValue(element);
                        break;
                    case 7:
                        this.LoanTypeCode = GetValue(element);
                        break;
                    case 8:
                        this.MaintenanceTypeCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
