using System;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Loan Information
	/// </summary>
	public class SLI : DocumentSegment
	{
		/// <summary>
		/// The constructor only sets the tag. All twenty-two elements start as null.
		/// </summary>
		public SLI()
		{
			base.Name = "SLI";
		}

		/// <summary>
		/// Loan Type Code
		/// Code designating the type of loan
		/// </summary>
		public string LoanTypeCode{get;set;}
		/// <summary>
		/// Monetary Amount
		/// Monetary amount
		/// The total line item amount; must always be a positive value and equal to an amount to be paid.
		/// </summary>
		public string MonetaryAmount{get;set;}
		/// <summary>
		/// Monetary Amount
		/// Monetary amount
		/// Must always be a positive value.
		/// </summary>
		public string MonetaryAmount1{get;set;}
		/// <summary>
		/// Interest Rate
		/// Rate of loan interest
		/// </summary>
		public string InterestRate{get;set;}
		/// <summary>
		/// Loan Rate Type Code
		/// The code identifies the type of interest rate applied to the loan.
		/// </summary>
		public string LoanRateTypeCode{get;set;}
		/// <summary>
		/// Date Time Period Format Qualifier
		/// Code indicating the date format, time format, or date and time format
		/// </summary>
		public string DateTimePeriodFormatQualifier{get;set;}
		/// <summary>
		/// Date Time Period
		/// Expression of a date, a time, or range of dates, times or dates and times
		/// </summary>
		public string DateTimePeriod{get;set;}
		/// <summary>
		/// Reference Identification
		/// Loan Reference Number
		/// </summary>
		public string ReferenceIdentification{get;set;}
		/// <summary>
		/// Yes/No Condition or Response Code
		/// Code indicating a Yes or No condition or response
		/// </summary>
		public string YesNoConditionOrResponseCode{get;set;}
		/// <summary>
		/// Date Time Period Format QualifierCode
		/// Code indicating the date format, time format, or date and time format
		/// D8 = CCYYMMDD
		/// </summary>
		public string DateTimePeriodFormatQualifier1{get;set;}
		/// <summary>
		/// Date Time Period
		/// Expression of a date, a time, or range of dates, times or dates and times
		/// Expression of a date: CCYYMMDD.  Example input:  19980201.
		/// </summary>
		public string DateTimePeriod1{get;set;}
		/// <summary>
		/// Date Time Period Format Qualifier
		/// Code indicating the date format, time format, or date and time format
		/// </summary>
		public string DateTimePeriodFormatQualifier2{get;set;}
		/// <summary>
		/// Date Time Period
		/// Expression of a date, a time, or range of dates, times or dates and times
		/// </summary>
		public string DateTimePeriod2{get;set;}
		/// <summary>
		/// Monetary Amount
		/// Monetary amount
		/// </summary>
		public string MonetaryAmount2{get;set;}
		/// <summary>
		/// Quantity
		/// Numeric value of quantity
		/// </summary>
		public string Quantity{get;set;}
		/// <summary>
		/// Quantity
		/// Numeric value of quantity
		/// The total quantity of railroad master containers in the loan level shifts
		/// </summary>
		public string Quantity1{get;set;}
		/// <summary>
		/// Quantity
		/// Numeric value of quantity
		/// </summary>
		public string Quantity2{get;set;}
		/// <summary>
		/// Yes/No Condition or Response Code
		/// Code indicating a Yes or No condition or response
		/// </summary>
		public string YesNoConditionOrResponseCode1{get;set;}
		/// <summary>
		/// Yes/No Condition or Response Code
		/// Code indicating a Yes or No condition or response
		/// </summary>
		public string YesNoConditionOrResponseCode2{get;set;}
		/// <summary>
		/// Date Time Period Format Qualifier
		/// Code indicating the date format, time format, or date and time format
		/// </summary>
		public string DateTimePeriodFormatQualifier3{get;set;}
		/// <summary>
		/// Date Time Period
		/// Expression of a date, a time, or range of dates, times or dates and times
		/// </summary>
		public string DateTimePeriod3{get;set;}
		/// <summary>
		/// Payment Method Code
		/// Code identifying payment method
		/// </summary>
		public string PaymentMethodCode{get;set;}

		/// <summary>
		/// Writes the tag and then twenty-two elements in fixed order. The format qualifier and
		/// date period pairs must stay next to each other. For example, index 9 is the format
		/// qualifier for the date at index 10.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("SLI");
w.Values.Add(LoanTypeCode);
// Amounts, the rate and the quantities are all strings written unchanged. The positive-value rules
// in their descriptions are not enforced here.
w.Values.Add(MonetaryAmount);
w.Values.Add(MonetaryAmount1);
w.Values.Add(InterestRate);
w.Values.Add(LoanRateTypeCode);
w.Values.Add(DateTimePeriodFormatQualifier);
w.Values.Add(DateTimePeriod);
w.Values.Add(ReferenceIdentification);
w.Values.Add(YesNoConditionOrResponseCode);
// This qualifier is documented as D8, meaning the next value uses CCYYMMDD. For example, 19980201
// is an eight-digit date with the century included.
w.Values.Add(DateTimePeriodFormatQualifier1);
w.Values.Add(DateTimePeriod1);
w.Values.Add(DateTimePeriodFormatQualifier2);
w.Values.Add(DateTimePeriod2);
w.Values.Add(MonetaryAmount2);
w.Values.Add(Quantity);
w.Values.Add(Quantity1);
w.Values.Add(Quantity2);
w.Values.Add(YesNoConditionOrResponseCode1);
w.Values.Add(YesNoConditionOrResponseCode2);
w.Values.Add(DateTimePeriodFormatQualifier3);
w.Values.Add(DateTimePeriod3);
w.Values.Add(PaymentMethodCode);

			// Emits the buffered values after all twenty-two have been added.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads by position from 0 to 21. A shorter segment leaves the later properties unchanged,
		/// so reusing one instance for several loads can carry values over.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
  for (int i = 0; i < segment.Elements.Count; i++)
             {
                 var element = segment.Elements[i];
                 switch (i)
                 {
                     case 0:
                         LoanTypeCode = base.GetValue(element);
                         break;
                     case 1:
                         MonetaryAmount = base.GetValue(element);
                         break;
                     case 2:
                         MonetaryAmount1 = base.GetValue(element);
                         break;
                     case 3:
                         InterestRate = base.GetValue(element);
                         break;
                     case 4:
                         LoanRateTypeCode = base.GetValue(element);
                         break;
                     case 5:
                         DateTimePeriodFormatQualifier = base.GetValue(element);
                         break;
                     case 6:
                         DateTimePeriod = base.GetValue(element);
                         break;
                     case 7:
                         ReferenceIdentification = base.GetValue(element);
                         break;
                     case 8:
                         YesNoConditionOrResponseCode = base.GetValue(element);
                         break;
                     case 9:
                         // Indexes 9 and 10 are read as a pair. The qualifier does not change how
                         // the date text is stored.
                         DateTimePeriodFormatQualifier1 = base.GetValue(element);
                         break;
                     case 10:
                         DateTimePeriod1 = base.GetValue(element);
                         break;
                     case 11:
                         DateTimePeriodFormatQualifier2 = base.GetValue(element);
                         break;
                     case 12:
                         DateTimePeriod2 = base.GetValue(element);
                         break;
                     case 13:
                         MonetaryAmount2 = base.GetValue(element);
                         break;
                     case 14:
                         Quantity = base.GetValue(element);
                         break;
                     case 15:
                         Quantity1 = base.GetValue(element);
                         break;
                     case 16:
                         Quantity2 = base.GetValue(element);
                         break;
                     case 17:
                         YesNoConditionOrResponseCode1 = base.GetValue(element);
                         break;
                     case 18:
                         YesNoConditionOrResponseCode2 = base.GetValue(element);
                         break;
                     case 19:
                         DateTimePeriodFormatQualifier3 = base.GetValue(element);
                         break;
                     case 20:
                         DateTimePeriod3 = base.GetValue(element);
                         break;
                     // Index 21 is the last mapped element.
                     case 21:
                         PaymentMethodCode = base.GetValue(element);
                         break;
                     // Anything after index 21 is ignored.
                     default:
                         break;
                 }
             }
		}
	}
}
