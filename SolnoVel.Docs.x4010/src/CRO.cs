/*
 * Carries the six elements of a CRO segment as strings, written after the "CRO" tag in declaration
 * order and read back by matching element positions.
 */
namespace SolnoVel.Docs.x4010;

public class CRO : DocumentSegment
{
    #region Constructors
    public CRO()
    {
        Name = "CRO";
    }

    #endregion
    #region Properties
    public string DateTimePeriodFormatQualifier { get; set; }

    public string DateTimePeriod { get; set; }

    /// <summary>
    /// ProductServiceIDQualifier and ProductServiceID are adjacent at cases 2 and 3 and are kept as
    /// given, without validating one against the other; the same holds for the date qualifier and
    /// period at cases 0 and 1.
    /// </summary>
    public string ProductServiceIDQualifier { get; set; }

    public string ProductServiceID { get; set; }

    public string ActionCode { get; set; }

    public string CreditReportMergeTypeCode { get; set; }
    #endregion

    #region Methods
    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("CRO");
        w.Values.Add(DateTimePeriodFormatQualifier);
        w.Values.Add(DateTimePeriod);
        w.Values.Add(ProductServiceIDQualifier);
        w.Values.Add(ProductServiceID);
        w.Values.Add(ActionCode);
        w.Values.Add(CreditReportMergeTypeCode);

        WriteToBuffer(w);
    }

    public override void Load(LightWeightSegment segment)
    {
        // Elements absent from the segment leave their properties as they were; any beyond index 5
        // are dropped.
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement element = segment.Elements[i];

            switch (i)
            {
                case 0:
                    DateTimePeriodFormatQualifier = GetValue(element);
                    break;
                case 1:
                    DateTimePeriod = GetValue(element);
                    break;
                case 2:
                    ProductServiceIDQualifier = GetValue(element);
                    break;
                case 3:
                    ProductServiceID = GetValue(element);
                    break;
                case 4:
                    ActionCode = GetValue(element);
                    break;
                case 5:
                    CreditReportMergeTypeCode = GetValue(element);
                    break;
            }
        }
    }
    #endregion
}
