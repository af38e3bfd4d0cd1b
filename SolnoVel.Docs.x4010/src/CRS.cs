/*
 * Holds the twenty elements of a CRS segment as strings and converts them both ways. Write queues
 * the tag followed by every property in declaration order, then calls WriteToBuffer, and Load
 * assigns the parsed elements by index. The shared order is the only link between the two, so any
 * change to one list must be mirrored in the other.
 */
namespace SolnoVel.Docs.x4010;

public class CRS : DocumentSegment
{
    #region Constructors
    public CRS()
    {
        // Name is the inherited property that holds the tag; the element values Name1 and Name2
        // are separate, and an element stored into Name would overwrite this tag.
        Name = "CRS";
    }

    #endregion
    #region Properties
    public string BasisForAcademicCreditCode { get; set; }

    public string AcademicCreditTypeCode { get; set; }

    /// <summary>
    /// Quantity to Quantity4 are not contiguous: Quantity and Quantity1 are cases 2 and 3,
    /// Quantity2 is case 11, and Quantity3 and Quantity4 are cases 16 and 17.
    /// </summary>
    public string Quantity { get; set; }

    public string Quantity1 { get; set; }

    /// <summary>
    /// AcademicGradeQualifier and AcademicGrade form a pair at cases 4 and 5; nothing checks the
    /// grade against its qualifier.
    /// </summary>
    public string AcademicGradeQualifier { get; set; }

    public string AcademicGrade { get; set; }

    public string YesNoConditionOrResponseCode { get; set; }

    public string AcademicGradeOrCourseLevelCode { get; set; }

    public string CourseRepeatOrNoCountIndicatorCode { get; set; }

    /// <summary>
    /// This is another qualifier and value pair, at cases 9 and 10.
    /// </summary>
    public string IdentificationCodeQualifier { get; set; }

    public string IdentificationCode { get; set; }

    public string Quantity2 { get; set; }

    public string LevelOfIndividualTestOrCourseCode { get; set; }

    public string Name1 { get; set; }

    public string ReferenceIdentification { get; set; }

    public string Name2 { get; set; }

    public string Quantity3 { get; set; }

    public string Quantity4 { get; set; }

    public string Date { get; set; }

    public string OverrideAcademicCourseSourceCode { get; set; }
    #endregion

    #region Methods
    public override void Write(WriteArguments w)
    {
        base.Write(w);

        // After the tag, BasisForAcademicCreditCode is value 1 and
        // OverrideAcademicCourseSourceCode is value 20.
        w.Values.Add("CRS");
        w.Values.Add(BasisForAcademicCreditCode);
        w.Values.Add(AcademicCreditTypeCode);
        w.Values.Add(Quantity);
        w.Values.Add(Quantity1);
        w.Values.Add(AcademicGradeQualifier);
        w.Values.Add(AcademicGrade);
        w.Values.Add(YesNoConditionOrResponseCode);
        w.Values.Add(AcademicGradeOrCourseLevelCode);
        w.Values.Add(CourseRepeatOrNoCountIndicatorCode);
        w.Values.Add(IdentificationCodeQualifier);
        w.Values.Add(IdentificationCode);
        w.Values.Add(Quantity2);
        w.Values.Add(LevelOfIndividualTestOrCourseCode);
        w.Values.Add(Name1);
        w.Values.Add(ReferenceIdentification);
        w.Values.Add(Name2);
        w.Values.Add(Quantity3);
        w.Values.Add(Quantity4);
        w.Values.Add(Date);
        w.Values.Add(OverrideAcademicCourseSourceCode);

        WriteToBuffer(w);
    }

    public override void Load(LightWeightSegment segment)
    {
        // With twelve elements present, Load sets BasisForAcademicCreditCode through Quantity2 and
        // leaves the last eight properties untouched.
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement element = segment.Elements[i];

            // Elements past index 19 reach no case and are skipped.
            switch (i)
            {
                case 0:
                    BasisForAcademicCreditCode = GetValue(element);
                    break;
                case 1:
                    AcademicCreditTypeCode = GetValue(element);
                    break;
                case 2:
                    Quantity = GetValue(element);
                    break;
                case 3:
                    Quantity1 = GetValue(element);
                    break;
                case 4:
                    AcademicGradeQualifier = GetValue(element);
                    break;
                case 5:
                    AcademicGrade = GetValue(element);
                    break;
                case 6:
                    YesNoConditionOrResponseCode = GetValue(element);
                    break;
                case 7:
                    AcademicGradeOrCourseLevelCode = GetValue(element);
                    break;
                case 8:
                    CourseRepeatOrNoCountIndicatorCode = GetValue(element);
                    break;
                case 9:
                    IdentificationCodeQualifier = GetValue(element);
                    break;
                case 10:
                    IdentificationCode = GetValue(element);
                    break;
                case 11:
                    Quantity2 = GetValue(element);
                    break;
                case 12:
                    LevelOfIndividualTestOrCourseCode = GetValue(element);
                    break;
                case 13:
                    // Name1 lands at case 13 and Name2 at case 15, with ReferenceIdentification
                    // between them.
                    Name1 = GetValue(element);
                    break;
                case 14:
                    ReferenceIdentification = GetValue(element);
                    break;
                case 15:
                    Name2 = GetValue(element);
                    break;
                case 16:
                    Quantity3 = GetValue(element);
                    break;
                case 17:
                    Quantity4 = GetValue(element);
                    break;
                case 18:
                    Date = GetValue(element);
                    break;
                // Last mapped slot, matching the final Add in Write.
                case 19:
                    OverrideAcademicCourseSourceCode = GetValue(element);
                    break;
            }
        }
    }
    #endregion
}
