/*
 * Wraps the single-field V4 segment. Write outputs the tag and VesselStowageLocation, and Load
 * takes only element 0, dropping any further elements.
 */
namespace SolnoVel.Docs.x4010;

public class V4 : DocumentSegment
{
    public V4()
    {
        Name = "V4";
    }

    public string VesselStowageLocation { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("V4");
        w.Values.Add(VesselStowageLocation);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        // An empty element list leaves VesselStowageLocation unchanged.
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    VesselStowageLocation = GetValue(element);
                    break;
            }
        }
    }
}
