/*
 * Stores a V1 segment as nine string fields and converts it to and from the positional element
 * form. Write adds the literal tag and each field in order, then calls WriteToBuffer. Load assigns
 * element i to the field Write emits at slot i + 1, so reordering properties in one method without
 * the other shifts every later field.
 */
namespace SolnoVel.Docs.x4010;

public class V1 : DocumentSegment
{
    public V1()
    {
        Name = "V1";
    }

    public string VesselCode { get; set; }

    public string VesselName { get; set; }

    public string CountryCode { get; set; }

    public string FlightVoyageNumber { get; set; }

    public string StandardCarrierAlphaCode { get; set; }

    public string VesselRequirementCode { get; set; }

    public string VesselTypeCode { get; set; }

    public string VesselCodeQualifier { get; set; }

    public string TransportationMethodTypeCode { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        // The literal tag written here matches the Name set in the constructor, so the two must be
        // changed together.
        w.Values.Add("V1");
        w.Values.Add(VesselCode);
        w.Values.Add(VesselName);
        w.Values.Add(CountryCode);
        w.Values.Add(FlightVoyageNumber);
        w.Values.Add(StandardCarrierAlphaCode);
        w.Values.Add(VesselRequirementCode);
        w.Values.Add(VesselTypeCode);
        w.Values.Add(VesselCodeQualifier);
        w.Values.Add(TransportationMethodTypeCode);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        // Each element is read with GetValue. Unknown trailing indices fall through the switch,
        // and missing ones leave fields unchanged. For example, a three-element segment sets only
        // VesselCode, VesselName and CountryCode.
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    VesselCode = GetValue(element);
                    break;
                case 1:
                    VesselName = GetValue(element);
                    break;
                case 2:
                    CountryCode = GetValue(element);
                    break;
                case 3:
                    FlightVoyageNumber = GetValue(element);
                    break;
                case 4:
                    StandardCarrierAlphaCode = GetValue(element);
                    break;
                case 5:
                    VesselRequirementCode = GetValue(element);
                    break;
                case 6:
                    VesselTypeCode = GetValue(element);
                    break;
                case 7:
                    VesselCodeQualifier = GetValue(element);
                    break;
                case 8:
                    TransportationMethodTypeCode = GetValue(element);
                    break;
            }
        }
    }
}
