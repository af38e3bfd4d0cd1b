/*
 * Carries the nine elements of a CR8 segment as strings. Write emits the tag and each property in
 * declaration order through WriteToBuffer. Load assigns parsed elements back by index using the
 * same order, so the two lists must stay aligned.
 */
namespace SolnoVel.Docs.x4010;

public class CR8 : DocumentSegment
{
    #region Constructors
    public CR8()
    {
        Name = "CR8";
    }

    #endregion
    #region Properties
    public string ImplantTypeCode { get; set; }

    public string ImplantStatusCode { get; set; }

    public string Date { get; set; }

    public string Date1 { get; set; }

    /// <summary>
    /// The three ReferenceIdentification values are distinct elements at cases 4, 5 and 6; swapping
    /// their order in only one method would exchange their contents on a round trip.
    /// </summary>
    public string ReferenceIdentification { get; set; }

    public string ReferenceIdentification1 { get; set; }

    public string ReferenceIdentification2 { get; set; }

    public string YesNoConditionOrResponseCode { get; set; }

    public string YesNoConditionOrResponseCode1 { get; set; }
    #endregion

    #region Methods
    public override void Write(WriteArguments w)
    {
        base.Write(w);

        // After the tag, ImplantTypeCode is the first value and YesNoConditionOrResponseCode1 the
        // ninth.
        w.Values.Add("CR8");
        w.Values.Add(ImplantTypeCode);
        w.Values.Add(ImplantStatusCode);
        w.Values.Add(Date);
        w.Values.Add(Date1);
        w.Values.Add(ReferenceIdentification);
        w.Values.Add(ReferenceIdentification1);
        w.Values.Add(ReferenceIdentification2);
        w.Values.Add(YesNoConditionOrResponseCode);
        w.Values.Add(YesNoConditionOrResponseCode1);

        WriteToBuffer(w);
    }

    public override void Load(LightWeightSegment segment)
    {
        // Properties whose elements are absent keep their previous values, since Load never clears
        // anything.
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement element = segment.Elements[i];

            switch (i)
            {
                case 0:
                    ImplantTypeCode = GetValue(element);
                    break;
                case 1:
                    ImplantStatusCode = GetValue(element);
                    break;
                case 2:
                    Date = GetValue(element);
                    break;
                case 3:
                    Date1 = GetValue(element);
                    break;
                case 4:
                    ReferenceIdentification = GetValue(element);
                    break;
                case 5:
                    ReferenceIdentification1 = GetValue(element);
                    break;
                case 6:
                    ReferenceIdentification2 = GetValue(element);
                    break;
                case 7:
                    YesNoConditionOrResponseCode = GetValue(element);
                    break;
                // Highest handled index; any later element is skipped.
                case 8:
                    YesNoConditionOrResponseCode1 = GetValue(element);
                    break;
            }
        }
    }
    #endregion
}
