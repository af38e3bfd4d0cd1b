using System;
using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Carrier Transportation Equipment Details
/// </summary>
public class GR : DocumentSegment
{
    /// <summary>
    /// The segment tag is stored in the inherited Name.
    /// </summary>
    public GR() => Name = "GR";
    /// <summary>
    /// M, ID #1: Loan Type Code
    /// Code indicating terms or bases in arrangement with lender
    /// </summary>
    public string LoanTypeCode { get; set; }
    /// <summary>
    /// M, ID #1: Loan Status Code
    /// Code indicating disposition of a loan
    /// </summary>
    public string LoanStatusCode { get; set; }
    /// <summary>
    /// X, ID #4: Date/Time Period Format Qualifier
    /// </summary>
    public string DateTimePeriodFormatQualifier { get; set; }
    /// <summary>
    /// X, AN #35: Date Time Period
    /// Expression of a date, a time, or range of dates, times or dates and times
    /// </summary>
    public string DateTimePeriod { get; set; }
    /// <summary>
    /// X, ID #4: Date/Time Period Format Qualifier
    /// </summary>
    public string DateTimePeriodFormatQualifier1 { get; set; }
    /// <summary>
    /// X, AN #35: Date Time Period
    /// Expression of a date, a time, or range of dates, times or dates and times
    /// </summary>
    public string DateTimePeriod1 { get; set; }
    /// <summary>
    /// X, ID #4: Date/Time Period Format Qualifier
    /// </summary>
    public string DateTimePeriodFormatQualifier2 { get; set; }
    /// <summary>
    /// X, AN #35: Date Time Period
    /// Expression of a date, a time, or range of dates, times or dates and times
    /// </summary>
    public string DateTimePeriod2 { get; set; }
    /// <summary>
    /// M, N2 #10: Monetary Amount
    /// Certified amount of loan
    /// </summary>
    public string MonetaryAmount { get; set; }
    /// <summary>
    /// X, R #9: Interest Rate
    /// Percentage rate of interest, on a per annum basis, at which interest will be paid
    /// on a specific loan. (This is mandatory if the information is available.)
    /// </summary>
    public string InterestRate { get; set; }
    /// <summary>
    /// X, ID #2: Loan Rate Type Code
    /// </summary>
    public string LoanRateTypeCode { get; set; }
    /// <summary>
    /// X, R #9: Interest Rate
    /// Percentage rate of interest, on a per annum basis, at which interest will be paid
    /// on a specific loan. (This is mandatory if the information is available.)
    /// </summary>
    public string InterestRate1 { get; set; }
    /// <summary>
    /// X, ID #1: Yes/No Condition or Response Code
    /// </summary>
    public string YesNoConditionOrResponseCode { get; set; }
    /// <summary>
    /// X, AN #30: Reference Identification
    /// </summary>
    public string ReferenceIdentification { get; set; }
    /// <summary>
    /// X, ID #4: Date/Time Period Format Qualifier
    /// </summary>
    public string DateTimePeriodFormatQualifier3 { get; set; }
    /// <summary>
    /// X, AN #35: Date Time Period
    /// Expression of a date, a time, or range of dates, times or dates and times
    /// </summary>
    public string DateTimePeriod3 { get; set; }
    /// <summary>
    /// X, N2 #10: Monetary Amount
    /// Actual amount of loan
    /// </summary>
    public string MonetaryAmount1 { get; set; }
    /// <summary>
    /// X, AN #30: Reference Identification
    /// </summary>
    public string ReferenceIdentification1 { get; set; }
    /// <summary>
    /// X, ID #1: Yes/No Condition or Response Code
    /// </summary>
    public string YesNoConditionOrResponseCode1 { get; set; }
    /// <summary>
    /// X, N0 #9: Quantity
    /// Numeric value of static load exerted on a given area.
    /// </summary>
    public string Quantity { get; set; }
    /// <summary>
    /// X, ID #1: Yes/No Condition or Response Code
    /// </summary>
    public string YesNoConditionOrResponseCode2 { get; set; }
    /// <summary>
    /// There are twenty-one elements, and the position of each one matters. Repeated element types
    /// are told apart only by their suffix and their slot. For example,
    /// DateTimePeriodFormatQualifier1 is written fifth and read as case 4, next to DateTimePeriod1
    /// at case 5. Any optional property left null is still added, so the later elements do not
    /// shift.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        // The tag goes first, so the first data value added after it is what Load sees as index 0.
        w.Values.Add("GR");
        w.Values.Add(LoanTypeCode);
        w.Values.Add(LoanStatusCode);
        w.Values.Add(DateTimePeriodFormatQualifier);
        w.Values.Add(DateTimePeriod);
        w.Values.Add(DateTimePeriodFormatQualifier1);
        w.Values.Add(DateTimePeriod1);
        w.Values.Add(DateTimePeriodFormatQualifier2);
        w.Values.Add(DateTimePeriod2);
        // MonetaryAmount comes after the three qualifier and period pairs. It is case 8 in Load,
        // and MonetaryAmount1 is case 16.
        w.Values.Add(MonetaryAmount);
        w.Values.Add(InterestRate);
        w.Values.Add(LoanRateTypeCode);
        w.Values.Add(InterestRate1);
        w.Values.Add(YesNoConditionOrResponseCode);
        w.Values.Add(ReferenceIdentification);
        w.Values.Add(DateTimePeriodFormatQualifier3);
        w.Values.Add(DateTimePeriod3);
        w.Values.Add(MonetaryAmount1);
        w.Values.Add(ReferenceIdentification1);
        w.Values.Add(YesNoConditionOrResponseCode1);
        w.Values.Add(Quantity);
        w.Values.Add(YesNoConditionOrResponseCode2);

        // Sends the values out only after the whole list has been built.
        base.WriteToBuffer(w);
    }

    /// <summary>
    /// This is the reverse of Write, by index. The cases must stay one to one with the Add calls
    /// above. Any element past index 20 is ignored. If a segment is shorter, the trailing
    /// properties keep whatever they held before.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: LoanTypeCode = GetValue(z); break;
                case 1: LoanStatusCode = GetValue(z); break;
                case 2: DateTimePeriodFormatQualifier = GetValue(z); break;
                case 3: DateTimePeriod = GetValue(z); break;
                case 4: DateTimePeriodFormatQualifier1 = GetValue(z); break;
                case 5: DateTimePeriod1 = GetValue(z); break;
                case 6: DateTimePeriodFormatQualifier2 = GetValue(z); break;
                case 7: DateTimePeriod2 = GetValue(z); break;
                case 8: MonetaryAmount = GetValue(z); break;
                case 9: InterestRate = GetValue(z); break;
                case 10: LoanRateTypeCode = GetValue(z); break;
                case 11: InterestRate1 = GetValue(z); break;
                case 12: YesNoConditionOrResponseCode = GetValue(z); break;
                case 13: ReferenceIdentification = GetValue(z); break;
                case 14: DateTimePeriodFormatQualifier3 = GetValue(z); break;
                case 15: DateTimePeriod3 = GetValue(z); break;
                case 16: MonetaryAmount1 = GetValue(z); break;
                case 17: ReferenceIdentification1 = GetValue(z); break;
                case 18: YesNoConditionOrResponseCode1 = GetValue(z); break;
                case 19: Quantity = GetValue(z); break;
                case 20: YesNoConditionOrResponseCode2 = GetValue(z); break;
            }
        }
    }
}
