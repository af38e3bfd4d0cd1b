/*
 * Carries a UWI segment of four string fields. Write emits the tag followed by the fields in
 * declared order, and Load fills them by element index, ignoring any element past index 3.
 */
namespace SolnoVel.Docs.x4010;

public class UWI : DocumentSegment
{
    public UWI()
    {
        Name = "UWI";
    }

    public string UnderwritingMethodCode { get; set; }

    /// <summary>
    /// This is separate from Name, which the constructor sets to the segment tag. Assigning Name
    /// here would change the tag rather than this element.
    /// </summary>
    public string Name1 { get; set; }

    public string DispositionCode { get; set; }

    public string ReferenceIdentification { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("UWI");
        w.Values.Add(UnderwritingMethodCode);
        w.Values.Add(Name1);
        w.Values.Add(DispositionCode);
        w.Values.Add(ReferenceIdentification);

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
                    UnderwritingMethodCode = GetValue(element);
                    break;
                case 1:
                    Name1 = GetValue(element);
                    break;
                case 2:
                    DispositionCode = GetValue(element);
                    break;
                case 3:
                    ReferenceIdentification = GetValue(element);
                    break;
            }
        }
    }
}
