namespace SolnoVel.Docs.x4010;

/// <summary>
/// One PLI segment of loan details, with amounts, rate and quantity kept as the raw strings read
/// from the segment and never parsed here.
/// </summary>
public class PLI : DocumentSegment
{
	public PLI() : base()
    {
        Name = "PLI";
    }

	/// <summary>
	/// 1033   Loan Type Code
	///    Code which identifies the type of loan
	/// </summary>
	public string LoanTypeCode { get; set; }  // id

	/// <summary>
	/// 782    Monetary Amount
	///    Monetary amount
	/// </summary>
	public string MonetaryAmount { get; set; }  // decimal2

	/// <summary>
	/// 184    Interest Rate
	///    The interest rate being applied to the loan, expressed as a percent
	/// </summary>
	public string InterestRate { get; set; }  // decimal3

	/// <summary>
	/// 1034   Level or Individual Test/Course Code
	///    A coded value specifying the level or individual test or course
	/// </summary>
	public string LevelOfIndividualTestOrCourseCode { get; set; }  // id

	/// <summary>
	/// 374    Date/Time/Period Format Qualifier
	///    Code indicating the date format, time format or time period (date, time, or both date and time)
	///    format
	/// </summary>
	public string DateTimePeriodFormatQualifier { get; set; }

	/// <summary>
	/// 373    Date/Time/Period
	///    Expression of a date, a time, or range of dates, times or dates and times
	/// </summary>
	public string DateTimePeriod { get; set; }  // date

	/// <summary>
	/// 782    Monetary Amount
	///    Monetary amount
	/// </summary>
	public string MonetaryAmount1 { get; set; }  // decimal2

	/// <summary>
	/// 380    Quantity
	///    Numeric value of quantity
	/// </summary>
	public string Quantity { get; set; }  // decimal

	/// <summary>
	/// 1038   Loan Rate Type Code
	///    Code to identify the percent or rate type
	/// </summary>
	public string LoanRateTypeCode { get; set; }  // id

	/// <summary>
	/// Each value must sit at the same position Load reads it from, because both sides rely on
	/// position alone and not on any name.
	/// </summary>
	public override void Write(WriteArguments w)
    {
		base.Write(w);

       	w.Values.Add("PLI");
		w.Values.Add(LoanTypeCode);
		w.Values.Add(MonetaryAmount);
		w.Values.Add(InterestRate);
		w.Values.Add(LevelOfIndividualTestOrCourseCode);
		w.Values.Add(DateTimePeriodFormatQualifier);
		w.Values.Add(DateTimePeriod);
		// The second amount is written after the date, not beside the first amount, to keep the
		// positional layout.
		w.Values.Add(MonetaryAmount1);
		w.Values.Add(Quantity);
		w.Values.Add(LoanRateTypeCode);

        WriteToBuffer(w);
    }

	/// <summary>
	/// Values are copied by position without any format check, so a rate or amount in the wrong
	/// shape passes through unchanged.
	/// </summary>
	public override void Load(LightWeightSegment segment)
    {
        for (int index = 0; index < segment.Elements.Count; index++)
		{
			LightWeightElement element = segment.Elements[index];

			switch (index)
			{
				case (int)EPLI.LoanTypeCode:
					LoanTypeCode = GetValue(element);
					break;
				case (int)EPLI.MonetaryAmount:
					MonetaryAmount = GetValue(element);
					break;
				case (int)EPLI.InterestRate:
					InterestRate = GetValue(element);
					break;
				case (int)EPLI.LevelOfIndividualTestOrCourseCode:
					LevelOfIndividualTestOrCourseCode = GetValue(element);
					break;
				case (int)EPLI.DateTimePeriodFormatQualifier:
					DateTimePeriodFormatQualifier = GetValue(element);
					break;
				case (int)EPLI.DateTimePeriod:
					DateTimePeriod = GetValue(element);
					break;
				case (int)EPLI.MonetaryAmount1:
					MonetaryAmount1 = GetValue(element);
					break;
				case (int)EPLI.Quantity:
					Quantity = GetValue(element);
					break;
				case (int)EPLI.LoanRateTypeCode:
					LoanRateTypeCode = GetValue(element);
					break;
				default:
					break;
			}
		}
    }
}
