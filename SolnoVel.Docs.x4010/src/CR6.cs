/*
 * Maps the twenty-one elements of a CR6 segment onto string properties and back. Write queues the
 * "CR6" tag followed by every property in declaration order and then calls WriteToBuffer. Load
 * takes a parsed segment and assigns each element by its index. Both rely on one shared order, so
 * a property moved in one method has to move in the other.
 */
namespace SolnoVel.Docs.x4010;

public class CR6 : DocumentSegment
{
    #region Constructors
    public CR6()
    {
        Name = "CR6";
    }

    #endregion
    #region Properties
    public string PrognosisCode { get; set; }

    /// <summary>
    /// Date through Date9 are ten separate values that differ only by position: Date is case 1,
    /// Date1 case 4, Date2 case 8, Date3 to Date5 cases 11 to 13, and Date6 to Date9 cases 17 to
    /// 20.
    /// </summary>
    public string Date { get; set; }

    /// <summary>
    /// The qualifier and DateTimePeriod are stored side by side as cases 2 and 3, and nothing
    /// checks that the period text fits the qualifier.
    /// </summary>
    public string DateTimePeriodFormatQualifier { get; set; }

    public string DateTimePeriod { get; set; }

    public string Date1 { get; set; }

    public string YesNoConditionOrResponseCode { get; set; }

    public string YesNoConditionOrResponseCode1 { get; set; }

    public string CertificationTypeCode { get; set; }

    public string Date2 { get; set; }

    public string ProductServiceIDQualifier { get; set; }

    public string MedicalCodeValue { get; set; }

    public string Date3 { get; set; }

    public string Date4 { get; set; }

    public string Date5 { get; set; }

    public string DateTimePeriodFormatQualifier1 { get; set; }

    public string DateTimePeriod1 { get; set; }

    public string PatientLocationCode { get; set; }

    public string Date6 { get; set; }

    public string Date7 { get; set; }

    public string Date8 { get; set; }

    public string Date9 { get; set; }
    #endregion

    #region Methods
    public override void Write(WriteArguments w)
    {
        base.Write(w);

        // Being first, the tag puts PrognosisCode, case 0, directly after it and Date9, case 20,
        // as the twenty-first value after it.
        w.Values.Add("CR6");
        w.Values.Add(PrognosisCode);
        w.Values.Add(Date);
        w.Values.Add(DateTimePeriodFormatQualifier);
        w.Values.Add(DateTimePeriod);
        w.Values.Add(Date1);
        w.Values.Add(YesNoConditionOrResponseCode);
        w.Values.Add(YesNoConditionOrResponseCode1);
        w.Values.Add(CertificationTypeCode);
        w.Values.Add(Date2);
        w.Values.Add(ProductServiceIDQualifier);
        w.Values.Add(MedicalCodeValue);
        w.Values.Add(Date3);
        w.Values.Add(Date4);
        w.Values.Add(Date5);
        // The second qualifier and period pair is written together to match cases 14 and 15.
        w.Values.Add(DateTimePeriodFormatQualifier1);
        w.Values.Add(DateTimePeriod1);
        w.Values.Add(PatientLocationCode);
        w.Values.Add(Date6);
        w.Values.Add(Date7);
        w.Values.Add(Date8);
        w.Values.Add(Date9);

        WriteToBuffer(w);
    }

    public override void Load(LightWeightSegment segment)
    {
        // The loop runs over whatever count the parser produced; an eight-element segment fills
        // PrognosisCode through CertificationTypeCode, and the remaining thirteen properties are
        // left untouched rather than cleared.
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement element = segment.Elements[i];

            // Indexes above 20 match no case and are ignored.
            switch (i)
            {
                case 0:
                    PrognosisCode = GetValue(element);
                    break;
                case 1:
                    Date = GetValue(element);
                    break;
                case 2:
                    DateTimePeriodFormatQualifier = GetValue(element);
                    break;
                case 3:
                    DateTimePeriod = GetValue(element);
                    break;
                case 4:
                    Date1 = GetValue(element);
                    break;
                case 5:
                    YesNoConditionOrResponseCode = GetValue(element);
                    break;
                case 6:
                    YesNoConditionOrResponseCode1 = GetValue(element);
                    break;
                case 7:
                    CertificationTypeCode = GetValue(element);
                    break;
                case 8:
                    Date2 = GetValue(element);
                    break;
                case 9:
                    ProductServiceIDQualifier = GetValue(element);
                    break;
                case 10:
                    MedicalCodeValue = GetValue(element);
                    break;
                case 11:
                    Date3 = GetValue(element);
                    break;
                case 12:
                    Date4 = GetValue(element);
                    break;
                case 13:
                    Date5 = GetValue(element);
                    break;
                case 14:
                    DateTimePeriodFormatQualifier1 = GetValue(element);
                    break;
                case 15:
                    DateTimePeriod1 = GetValue(element);
                    break;
                case 16:
                    PatientLocationCode = GetValue(element);
                    break;
                case 17:
                    Date6 = GetValue(element);
                    break;
                case 18:
                    Date7 = GetValue(element);
                    break;
                case 19:
                    Date8 = GetValue(element);
                    break;
                // Last mapped index, paired with the final Add in Write.
                case 20:
                    Date9 = GetValue(element);
                    break;
            }
        }
    }
    #endregion
}
