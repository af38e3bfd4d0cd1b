/*
 * Represents a V5 segment with three string fields. They are written after the tag in qualifier,
 * code, country order and loaded from elements 0, 1 and 2 in the same order.
 */
namespace SolnoVel.Docs.x4010;

public class V5 : DocumentSegment
{
    public V5()
    {
        Name = "V5";
    }

    public string VesselCodeQualifier { get; set; }

    public string VesselCode { get; set; }

    public string CountryCode { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("V5");
        // The qualifier precedes VesselCode here. This is the reverse of V1, which writes
        // VesselCode first and VesselCodeQualifier eighth.
        w.Values.Add(VesselCodeQualifier);
        w.Values.Add(VesselCode);
        w.Values.Add(CountryCode);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    VesselCodeQualifier = GetValue(element);
                    break;
                case 1:
                    VesselCode = GetValue(element);
                    break;
                case 2:
                    CountryCode = GetValue(element);
                    break;
            }
        }
    }
}
