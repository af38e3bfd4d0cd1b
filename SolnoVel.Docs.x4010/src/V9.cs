/*
 * Models a V9 segment as twenty string fields and converts between those properties and positional
 * elements. Write appends the tag, then each field in the declared order, and calls WriteToBuffer.
 * Load switches on the element index to set the matching property. Position is the only link
 * between an element and a field, so inserting a property means updating both methods and every
 * later index.
 */
namespace SolnoVel.Docs.x4010;

public class V9 : DocumentSegment
{
    public V9()
    {
        Name = "V9";
    }

    public string EventCode { get; set; }

    public string Event { get; set; }

    public string Date { get; set; }

    public string Time { get; set; }

    public string CityName { get; set; }

    public string StateOrProvinceCode { get; set; }

    public string CountryCode { get; set; }

    /// <summary>
    /// StatusReasonCode and TrainDelayReasonCode are separate codes, at slots 8 and 11.
    /// </summary>
    public string StatusReasonCode { get; set; }

    public string StandardPointLocationCode { get; set; }

    public string Quantity { get; set; }

    public string TrainDelayReasonCode { get; set; }

    public string FreeFormMessage { get; set; }

    public string TimeCode { get; set; }

    public string Quantity1 { get; set; }

    public string StandardPointLocationCode1 { get; set; }

    public string TotalEquipment { get; set; }

    public string TotalEquipment1 { get; set; }

    public string TotalEquipment2 { get; set; }

    public string Weight { get; set; }

    public string Length { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("V9");
        w.Values.Add(EventCode);
        w.Values.Add(Event);
        // Date and Time stay as separate strings at slots 3 and 4, and no combining or parsing is
        // done.
        w.Values.Add(Date);
        w.Values.Add(Time);
        w.Values.Add(CityName);
        w.Values.Add(StateOrProvinceCode);
        w.Values.Add(CountryCode);
        w.Values.Add(StatusReasonCode);
        w.Values.Add(StandardPointLocationCode);
        w.Values.Add(Quantity);
        w.Values.Add(TrainDelayReasonCode);
        w.Values.Add(FreeFormMessage);
        // TimeCode sits at slot 13, well after Time, so it is read from element index 12 rather
        // than next to Time.
        w.Values.Add(TimeCode);
        w.Values.Add(Quantity1);
        // The numbered properties (Quantity1, StandardPointLocationCode1, TotalEquipment1 and
        // TotalEquipment2) hold independent values at their own positions. Nothing copies them
        // from the unnumbered ones.
        w.Values.Add(StandardPointLocationCode1);
        w.Values.Add(TotalEquipment);
        w.Values.Add(TotalEquipment1);
        w.Values.Add(TotalEquipment2);
        w.Values.Add(Weight);
        w.Values.Add(Length);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        // Any element count is accepted. A five-element segment sets EventCode through CityName
        // only, and anything past index 19 is skipped because no case matches it.
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    EventCode = GetValue(element);
                    break;
                case 1:
                    Event = GetValue(element);
                    break;
                case 2:
                    Date = GetValue(element);
                    break;
                case 3:
                    Time = GetValue(element);
                    break;
                case 4:
                    CityName = GetValue(element);
                    break;
                case 5:
                    StateOrProvinceCode = GetValue(element);
                    break;
                case 6:
                    CountryCode = GetValue(element);
                    break;
                case 7:
                    StatusReasonCode = GetValue(element);
                    break;
                case 8:
                    StandardPointLocationCode = GetValue(element);
                    break;
                case 9:
                    Quantity = GetValue(element);
                    break;
                case 10:
                    TrainDelayReasonCode = GetValue(element);
                    break;
                case 11:
                    FreeFormMessage = GetValue(element);
                    break;
                case 12:
                    TimeCode = GetValue(element);
                    break;
                case 13:
                    Quantity1 = GetValue(element);
                    break;
                case 14:
                    StandardPointLocationCode1 = GetValue(element);
                    break;
                case 15:
                    TotalEquipment = GetValue(element);
                    break;
                case 16:
                    TotalEquipment1 = GetValue(element);
                    break;
                case 17:
                    TotalEquipment2 = GetValue(element);
                    break;
                case 18:
                    Weight = GetValue(element);
                    break;
                case 19:
                    // Length at index 19 is the final mapped element and is written at slot 20.
                    Length = GetValue(element);
                    break;
            }
        }
    }
}
