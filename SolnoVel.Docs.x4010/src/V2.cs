/*
 * Maps a V2 segment of seventeen string fields, including five weight and weight-unit pairs, to
 * and from element positions. Write lists the tag and then every field in the fixed order below,
 * and passes the list on to WriteToBuffer. Load reverses that by switching on the element index.
 * Nothing but position links an element to its property, so the two orders must stay in step.
 */
namespace SolnoVel.Docs.x4010;

public class V2 : DocumentSegment
{
    public V2()
    {
        Name = "V2";
    }

    public string LocationIdentifier { get; set; }

    public string ReferenceIdentification { get; set; }

    public string Weight { get; set; }

    public string WeightUnitCode { get; set; }

    public string Weight1 { get; set; }

    public string WeightUnitCode1 { get; set; }

    public string Weight2 { get; set; }

    public string WeightUnitCode2 { get; set; }

    public string Weight3 { get; set; }

    public string WeightUnitCode3 { get; set; }

    public string Weight4 { get; set; }

    public string WeightUnitCode4 { get; set; }

    public string Name1 { get; set; }

    public string Length { get; set; }

    public string UnitOrBasisForMeasurementCode { get; set; }

    public string Quantity { get; set; }

    public string Quantity1 { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("V2");
        w.Values.Add(LocationIdentifier);
        w.Values.Add(ReferenceIdentification);
        // Pairs go out as value then unit: Weight at slot 3 and its unit at slot 4, up to Weight4
        // at slot 11 and WeightUnitCode4 at slot 12.
        w.Values.Add(Weight);
        w.Values.Add(WeightUnitCode);
        w.Values.Add(Weight1);
        w.Values.Add(WeightUnitCode1);
        w.Values.Add(Weight2);
        w.Values.Add(WeightUnitCode2);
        w.Values.Add(Weight3);
        w.Values.Add(WeightUnitCode3);
        w.Values.Add(Weight4);
        w.Values.Add(WeightUnitCode4);
        // Name1 is distinct from the inherited Name, which holds the segment tag.
        w.Values.Add(Name1);
        w.Values.Add(Length);
        w.Values.Add(UnitOrBasisForMeasurementCode);
        w.Values.Add(Quantity);
        // Quantity and Quantity1 are the last two values, at slots 16 and 17.
        w.Values.Add(Quantity1);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        // A segment with 8 elements fills indices 0 to 7, ending at WeightUnitCode2. Weight3
        // onward, and Name1 through Quantity1, stay as they were.
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    LocationIdentifier = GetValue(element);
                    break;
                case 1:
                    ReferenceIdentification = GetValue(element);
                    break;
                case 2:
                    Weight = GetValue(element);
                    break;
                case 3:
                    WeightUnitCode = GetValue(element);
                    break;
                case 4:
                    Weight1 = GetValue(element);
                    break;
                case 5:
                    WeightUnitCode1 = GetValue(element);
                    break;
                case 6:
                    Weight2 = GetValue(element);
                    break;
                case 7:
                    WeightUnitCode2 = GetValue(element);
                    break;
                case 8:
                    Weight3 = GetValue(element);
                    break;
                case 9:
                    WeightUnitCode3 = GetValue(element);
                    break;
                case 10:
                    Weight4 = GetValue(element);
                    break;
                case 11:
                    WeightUnitCode4 = GetValue(element);
                    break;
                case 12:
                    Name1 = GetValue(element);
                    break;
                case 13:
                    Length = GetValue(element);
                    break;
                case 14:
                    UnitOrBasisForMeasurementCode = GetValue(element);
                    break;
                case 15:
                    Quantity = GetValue(element);
                    break;
                case 16:
                    // Index 16 is the last mapped position, and any element beyond it is silently
                    // skipped.
                    Quantity1 = GetValue(element);
                    break;
            }
        }
    }
}
