using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>200</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Shipment Level Terms Information</para>
    /// <para>To convey terms Information for the entire shipment or invoice.</para>
    /// </summary>
    public class G23 : DocumentSegment
    {
        /// <summary>
        /// G23 carries sixteen terms elements, with dates, days, percents and amounts all held as
        /// strings.
        /// </summary>
        public G23()
        {
            Name = "G23";
        }
        /// <summary>
        /// <para>336</para>
        /// <para>Required</para>
        /// <para>ID 2/2</para>
        /// <para>Terms Type Code</para>
        /// <para>Code identifying type of payment terms</para>
        /// </summary>
        public string TermsTypeCode { get; set; }

		/// <summary>
		/// <para>333</para>
		/// <para>Required</para>
		/// <para>ID 1/2</para>
		/// <para>Terms Basis Date  Code</para>
		/// <para>Code identifying the beginning of the terms period </para>
		/// </summary>
		public string TermsBasisDateCode { get; set; }

		/// <summary>
		/// <para>351</para>
		/// <para>Required</para>
		/// <para>DT 8/8</para>
		/// <para>Date</para>
		/// <para>ALL DATES DD/MM/CCYY Date (CCYYMMDD)</para>
		/// </summary>
		public string TermsStartDate { get; set; }

		/// <summary>
		/// <para>247</para>
		/// <para>Optional</para>
		/// <para>ID 2/2</para>
		/// <para>Terms Due Date Qualifier</para>
		/// <para>Code identifying the type of Due Terms. Use 08 for Repro Act Credit.</para>
		/// </summary>
		public string TermsDueDateQualifier { get; set; }

		/// <summary>
		/// <para>248</para>
		/// <para>Optional</para>
		/// <para>R 1/6</para>
		/// <para>Terms Discount Percent</para>
		/// <para>Terms discount as a percent</para>
		/// </summary>
		public string TermsDiscountPercent { get; set; }

		/// <summary>
		/// <para>806</para>
		/// <para>Optional</para>
		/// <para>DT 8/8</para>
		/// <para>Terms Discount Due Date</para>
		/// <para>Date on which a discount applies</para>
		/// </summary>
		public string TermsDiscountDueDate { get; set; }

		/// <summary>
		/// <para>111</para>
		/// <para>Optional</para>
		/// <para>N0 1/3</para>
		/// <para>Terms Discount Days Due</para>
		/// <para>Number of days in term discount period</para>
		/// </summary>
		public string TermsDiscountDaysDue { get; set; }

		/// <summary>
		/// <para>296</para>
		/// <para>Required</para>
		/// <para>DT 8/8</para>
		/// <para>Terms Net Due Date</para>
		/// </summary>
		public string TermsNetDueDate { get; set; }

		/// <summary>
		/// <para>297</para>
		/// <para>Required</para>
		/// <para>N0 1/3</para>
		/// <para>Terms Net Days</para>
		/// <para>Number of days until total invoice amount is due (discount not applicable)</para>
		/// </summary>
		public string TermsNetDays { get; set; }

		/// <summary>
		/// <para>362</para>
		/// <para>Optional</para>
		/// <para>N2 1/10</para>
		/// <para>Terms Discount Amount</para>
		/// </summary>
		public string TermsDiscountAmount { get; set; }

		/// <summary>
		/// <para>424</para>
		/// <para>Optional</para>
		/// <para>N2 1/10</para>
		/// <para>Discounted Amount Due</para>
		/// <para>Total discounted amount due remittance.Use for RA credit code 08 Credit Repro Act</para>
		/// </summary>
		public string DiscountedAmountDue { get; set; }

		/// <summary>
		/// <para>114</para>
		/// <para>Optional</para>
		/// <para>N2 1/10</para>
		/// <para>Amount Subject to Terms Discount</para>
		/// </summary>
		public string AmountSubjectToTermsDiscount { get; set; }

		/// <summary>
		/// <para>425</para>
		/// <para>Optional</para>
		/// <para>N2 1/10</para>
		/// <para>Installment Total Invoice Amount Due</para>
		/// </summary>
		public string InstallmentTotalInvoiceAmountDue { get; set; }

		/// <summary>
		/// <para>427</para>
		/// <para>Optional</para>
		/// <para>R 1/6</para>
		/// <para>Percent of Invoice Payable</para>
		/// </summary>
		public string PercentOfInvoicePayable { get; set; }

		/// <summary>
		/// <para>768</para>
		/// <para>Optional</para>
		/// <para>AN 1/80</para>
		/// <para>Free-Form Message Text</para>
		/// <para>Additional Terms Detail</para>
		/// </summary>
		public string FreeFormMessage { get; set; }

		/// <summary>
		/// <para>66</para>
		/// <para>Optional</para>
		/// <para>ID 2/2</para>
		/// <para>Yes/No Condition or Response Code</para>
		/// <para>N (Used for Repro Act where N = Non-GSF and distributor paperwork.)</para>
		/// </summary>
		public string InstallmentGroupIndicator { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G23");
			w.Values.Add(TermsTypeCode);
			w.Values.Add(TermsBasisDateCode);
			// TermsStartDate sits at position 3, after the basis date code.
			w.Values.Add(TermsStartDate);
			w.Values.Add(TermsDueDateQualifier);
			// The discount percent, due date and days due follow in this fixed order, and Load
			// reads them at indexes 4 to 6.
			w.Values.Add(TermsDiscountPercent);
			w.Values.Add(TermsDiscountDueDate);
			w.Values.Add(TermsDiscountDaysDue);
			// The net due date and net days come at indexes 7 and 8; both stay after the discount
			// fields.
			w.Values.Add(TermsNetDueDate);
			w.Values.Add(TermsNetDays);
			w.Values.Add(TermsDiscountAmount);
			// The three amounts and the percent fill indexes 9 to 13, and every one is added even
			// when empty, which keeps the later positions fixed.
			w.Values.Add(DiscountedAmountDue);
			w.Values.Add(AmountSubjectToTermsDiscount);
			w.Values.Add(InstallmentTotalInvoiceAmountDue);
			w.Values.Add(PercentOfInvoicePayable);
			w.Values.Add(FreeFormMessage);
			// InstallmentGroupIndicator is the last element, at index 15.
			w.Values.Add(InstallmentGroupIndicator);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Load must list the same sixteen properties in the order Write uses; an off-by-one here
        /// shifts every later term.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						TermsTypeCode = GetValue(thiselement);
						break;
                    case 1:
						TermsBasisDateCode = GetValue(thiselement);
						break;
                    case 2:
						TermsStartDate = GetValue(thiselement);
						break;
                    case 3:
						TermsDueDateQualifier = GetValue(thiselement);
						break;
                    case 4:
						TermsDiscountPercent = GetValue(thiselement);
						break;
                    case 5:
						TermsDiscountDueDate = GetValue(thiselement);
						break;
                    case 6:
						TermsDiscountDaysDue = GetValue(thiselement);
						break;
                    case 7:
						TermsNetDueDate = GetValue(thiselement);
						break;
                    case 8:
						TermsNetDays = GetValue(thiselement);
						break;
                    case 9:
						TermsDiscountAmount = GetValue(thiselement);
						break;
                    case 10:
						DiscountedAmountDue = GetValue(thiselement);
						break;
                    case 11:
						AmountSubjectToTermsDiscount = GetValue(thiselement);
						break;
                    case 12:
						InstallmentTotalInvoiceAmountDue = GetValue(thiselement);
						break;
                    case 13:
						PercentOfInvoicePayable = GetValue(thiselement);
						break;
                    // Index 14 is the free-form message and index 15 the yes/no code stored in
                    // InstallmentGroupIndicator.
                    case 14:
						FreeFormMessage = GetValue(thiselement);
						break;
                    case 15:
						InstallmentGroupIndicator = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
