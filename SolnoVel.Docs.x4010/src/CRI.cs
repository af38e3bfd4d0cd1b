/*
 * Maps a CRI segment's ten elements to string properties. Write queues the tag, then all ten
 * values in declaration order, and hands them to WriteToBuffer. Load reads a parsed segment back
 * by element position, so the order in both methods is one contract.
 */
namespace SolnoVel.Docs.x4010;

public class CRI : DocumentSegment
{
    #region Constructors
    public CRI()
    {
        Name = "CRI";
    }

    #endregion
    #region Properties
    public string MaintenanceTypeCode { get; set; }

    public string ClaimStatusCode { get; set; }

    public string MaintenanceReasonCode { get; set; }

    public string YesNoConditionOrResponseCode { get; set; }

    public string FrequencyCode { get; set; }

    public string ClaimFilingIndicatorCode { get; set; }

    /// <summary>
    /// The qualifier and DateTimePeriod sit next to each other at cases 6 and 7 and are stored
    /// without checking one against the other.
    /// </summary>
    public string DateTimePeriodFormatQualifier { get; set; }

    public string DateTimePeriod { get; set; }

    public string AdjustmentReasonCodeCharacteristic { get; set; }

    public string LateReasonCode { get; set; }
    #endregion

    #region Methods
    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("CRI");
        w.Values.Add(MaintenanceTypeCode);
        w.Values.Add(ClaimStatusCode);
        w.Values.Add(MaintenanceReasonCode);
        w.Values.Add(YesNoConditionOrResponseCode);
        w.Values.Add(FrequencyCode);
        w.Values.Add(ClaimFilingIndicatorCode);
        // The pair is written together, right after ClaimFilingIndicatorCode, mirroring the Load
        // indexes.
        w.Values.Add(DateTimePeriodFormatQualifier);
        w.Values.Add(DateTimePeriod);
        w.Values.Add(AdjustmentReasonCodeCharacteristic);
        w.Values.Add(LateReasonCode);

        WriteToBuffer(w);
    }

    public override void Load(LightWeightSegment segment)
    {
        // A five-element segment sets MaintenanceTypeCode through FrequencyCode; the other five
        // properties keep their former values.
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement element = segment.Elements[i];

            // Indexes above 9 fall through with no effect.
            switch (i)
            {
                case 0:
                    MaintenanceTypeCode = GetValue(element);
                    break;
                case 1:
                    ClaimStatusCode = GetValue(element);
                    break;
                case 2:
                    MaintenanceReasonCode = GetValue(element);
                    break;
                case 3:
                    YesNoConditionOrResponseCode = GetValue(element);
                    break;
                case 4:
                    FrequencyCode = GetValue(element);
                    break;
                case 5:
                    ClaimFilingIndicatorCode = GetValue(element);
                    break;
                case 6:
                    DateTimePeriodFormatQualifier = GetValue(element);
                    break;
                case 7:
                    DateTimePeriod = GetValue(element);
                    break;
                case 8:
                    AdjustmentReasonCodeCharacteristic = GetValue(element);
                    break;
                // LateReasonCode is the last slot, tied to the final Add in Write.
                case 9:
                    LateReasonCode = GetValue(element);
                    break;
            }
        }
    }
    #endregion
}
