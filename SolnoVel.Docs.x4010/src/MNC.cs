using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MNC holds loan and program details in seventeen text fields. Write and Load must
    /// list them in identical order, because the position is the only thing that links an element
    /// to a property.
    /// </summary>
    public class MNC : DocumentSegment
    {
        public MNC()
        {
            this.Name = "MNC";
        }

        /// <summary>
        /// 9999 Code Category
        /// Code used to group specific codes.
        /// </summary>
        public string CodeCategory { get; set; }

        /// <summary>
        /// 9999 Real Estate Loan Type Code 
        /// Code specifying the type of real estate mortgage.
        /// </summary>
        public string RealEstateLoanTypeCode { get; set; }

        /// <summary>
        /// 9999 Lien Priority Code 
        /// Code indicating the priority, or the sequence of recording, of a lien on real estate document.
        /// </summary>
        public string LienPriorityCode { get; set; }

        /// <summary>
        /// 9999 Loan Payment Type Code 
        /// Code indicating the kind of loan payment.
        /// </summary>
        public string LoanPaymentTypeCode { get; set; }

        /// <summary>
        /// 9999 Loan Rate Type Code 
        /// Code indicating the kind of loan interest rate.
        /// </summary>
        public string LoanRateTypeCode { get; set; }

        /// <summary>
        /// Frequency Code
        /// Code identifying how often an event occurs.
        /// </summary>
        public string FrequencyCode { get; set; }

        /// <summary>
        /// 9999 Interest Rate Calculation Method Code 
        /// Code indicating the method used to compute the interest rate for this loan or disclosure.
        /// </summary>
        public string InterestRateCalculationMethodCode { get; set; }

        /// <summary>
        /// 678 Number
        /// This is the count of frequency, interest paid, due date, terms, etc. for which to compute the interest rate.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// 678 Number
        /// This is the count of amounts, terms, etc. for which to compute the interest rate.
        /// </summary>
        public string Number1 { get; set; }

        /// <summary>
        /// 9999 Payment Method Code 
        /// Code indicating the method used to determine the time when the payment of principal and interest will be due. This information is found on a Truth-in-Lending document and the Deed of Trust.
        /// </summary>
        public string PaymentMethodCode { get; set; }

        /// <summary>
        /// 9999 Interest Payment Code 
        /// Code indicating the method used to determine the method of interest payment.  This information is found on the Truth-In-Lending document in Section 6.
        /// </summary>
        public string InterestPaymentCode { get; set; }

        /// <summary>
        /// 128 Product/Service ID Qualifier 
        /// Code identifying the type/source of the descriptive number used in Product/Service ID (234)
        /// </summary>
        public string ProductServiceIDQualifier { get; set; }

        /// <summary>
        /// 234 Product/Service ID
        /// Identifying number for a product or service 
        /// </summary>
        public string ProductServiceID { get; set; }

        /// <summary>
        /// 9999 Product Process Characteristic Code 
        /// Code indicating the type of product process characteristic.
        /// </summary>
        public string ProductProcessCharacteristicCode { get; set; }

        /// <summary>
        /// 9999 Product Description Code 
        /// Code that describes a product
        /// </summary>
        public string ProductDescriptionCode { get; set; }

        /// <summary>
        /// 9999 Type of Real Estate Asset Code
        /// Code indicating the kind of real estate property.
        /// </summary>
        public string TypeOfRealEstateAssetCode { get; set; }

        /// <summary>
        /// 9999 Real Estate Loan Security Instrument Code 
        /// Code specifying the type of legal instrument evidencing a real estate loan.
        /// </summary>
        public string RealEstateLoanSecurityInstrumentCode { get; set; }

        /// <summary>
        /// Emits the id "MNC" and then seventeen elements. Inserting or reordering a property here
        /// without matching Load would shift every element after it.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MNC");
            w.Values.Add(CodeCategory);
            w.Values.Add(RealEstateLoanTypeCode);
            w.Values.Add(LienPriorityCode);
            w.Values.Add(LoanPaymentTypeCode);
            w.Values.Add(LoanRateTypeCode);
            w.Values.Add(FrequencyCode);
            w.Values.Add(InterestRateCalculationMethodCode);
            // Number and Number1 are separate counts in adjacent positions 7 and 8. Swapping them
            // would change the meaning without any error.
            w.Values.Add(Number);
            w.Values.Add(Number1);
            w.Values.Add(PaymentMethodCode);
            w.Values.Add(InterestPaymentCode);
            // The qualifier must come just before the product or service ID, because it identifies
            // the type of that ID.
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(ProductProcessCharacteristicCode);
            w.Values.Add(ProductDescriptionCode);
            w.Values.Add(TypeOfRealEstateAssetCode);
            w.Values.Add(RealEstateLoanSecurityInstrumentCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Maps positions 0 to 16. Extra elements are dropped, and properties for absent trailing
        /// elements keep their prior values rather than being reset to null.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.CodeCategory = GetValue(element);
                        break;
                    case 1:
                        this.RealEstateLoanTypeCode = GetValue(element);
                        break;
                    case 2:
                        this.LienPriorityCode = GetValue(element);
                        break;
                    case 3:
                        this.LoanPaymentTypeCode = GetValue(element);
                        break;
                    case 4:
                        this.LoanRateTypeCode = GetValue(element);
                        break;
                    case 5:
                        this.FrequencyCode = GetValue(element);
                        break;
                    case 6:
                        this.InterestRateCalculationMethodCode = GetValue(element);
                        break;
                    case 7:
                        // Position 7 is the first count, and position 8 is the second.
                        this.Number= GetValue(element);
                        break;
                    case 8:
                        this.Number1 = GetValue(element);
                        break;
                    case 9:
                        this.PaymentMethodCode = GetValue(element);
                        break;
                    case 10:
                        this.InterestPaymentCode = GetValue(element);
                        break;
                    case 11:
                        // Positions 11 and 12 form the qualifier and ID pair. They are read
                        // independently, so either one may be loaded without the other.
                        this.ProductServiceIDQualifier = GetValue(element);
                        break;
                    case 12:
                        this.ProductServiceID = GetValue(element);
                        break;
                    case 13:
                        this.ProductProcessCharacteristicCode = GetValue(element);
                        break;
                    case 14:
                        this.ProductDescriptionCode = GetValue(element);
                        break;
                    case 15:
                        this.TypeOfRealEstateAssetCode = GetValue(element);
                        break;
                    case 16:
                        this.RealEstateLoanSecurityInstrumentCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
