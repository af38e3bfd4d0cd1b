/*
 * Holds a VAD segment of eleven string fields and moves it between properties and element
 * positions. Write adds the tag and each field in fixed order before calling WriteToBuffer. Load
 * assigns element i to the field written at slot i + 1.
 */
namespace SolnoVel.Docs.x4010;

public class VAD : DocumentSegment
{
    public VAD()
    {
        Name = "VAD";
    }

    public string VehicleIdentificationNumber { get; set; }

    public string InvoiceNumber { get; set; }

    /// <summary>
    /// MonetaryAmount and Rate are kept as text, so their decimal format and sign pass through
    /// unchanged on both load and write.
    /// </summary>
    public string MonetaryAmount { get; set; }

    public string Rate { get; set; }

    public string DealerCode { get; set; }

    public string ReferenceIdentification { get; set; }

    public string ApplicationErrorConditionCode { get; set; }

    public string ApplicationErrorConditionCode1 { get; set; }

    public string ApplicationErrorConditionCode2 { get; set; }

    public string DateTimeQualifier { get; set; }

    public string Date { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("VAD");
        w.Values.Add(VehicleIdentificationNumber);
        w.Values.Add(InvoiceNumber);
        w.Values.Add(MonetaryAmount);
        w.Values.Add(Rate);
        w.Values.Add(DealerCode);
        w.Values.Add(ReferenceIdentification);
        // The three error-condition codes occupy slots 7, 8 and 9, in the order
        // ApplicationErrorConditionCode, then 1, then 2. Load reads them from indices 6, 7 and 8.
        w.Values.Add(ApplicationErrorConditionCode);
        w.Values.Add(ApplicationErrorConditionCode1);
        w.Values.Add(ApplicationErrorConditionCode2);
        // DateTimeQualifier precedes Date, so the qualifier is at slot 10 and the date at slot 11.
        w.Values.Add(DateTimeQualifier);
        w.Values.Add(Date);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        // A nine-element segment stops at ApplicationErrorConditionCode2 and leaves
        // DateTimeQualifier and Date untouched. Elements past index 10 are ignored.
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    VehicleIdentificationNumber = GetValue(element);
                    break;
                case 1:
                    InvoiceNumber = GetValue(element);
                    break;
                case 2:
                    MonetaryAmount = GetValue(element);
                    break;
                case 3:
                    Rate = GetValue(element);
                    break;
                case 4:
                    DealerCode = GetValue(element);
                    break;
                case 5:
                    ReferenceIdentification = GetValue(element);
                    break;
                case 6:
                    ApplicationErrorConditionCode = GetValue(element);
                    break;
                case 7:
                    ApplicationErrorConditionCode1 = GetValue(element);
                    break;
                case 8:
                    ApplicationErrorConditionCode2 = GetValue(element);
                    break;
                case 9:
                    DateTimeQualifier = GetValue(element);
                    break;
                case 10:
                    Date = GetValue(element);
                    break;
            }
        }
    }
}
