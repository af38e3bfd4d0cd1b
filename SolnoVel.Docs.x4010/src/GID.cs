using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Gender Identity
/// </summary>
public class GID : DocumentSegment
{
    /// <summary>
    /// Name is taken by the segment tag, which is why the two name elements are called Name1 and
    /// Name2.
    /// </summary>
    public GID() => Name = "GID";
    /// <summary>
    /// M, AN #15: Name
    /// User defined identification of a gender
    /// </summary>
    public string Name1 { get; set; }
    /// <summary>
    /// M, ID #1: Gender Code
    /// Code indicating gender
    /// </summary>
    public string GenderCode { get; set; }
    /// <summary>
    /// M, AN #15: Name
    /// User defined identification of a particular gender
    /// </summary>
    public string Name2 { get; set; }
    /// <summary>
    /// Name1, GenderCode and Name2 must stay in this order, because Load assigns index 0, 1 and 2
    /// to them.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        w.Values.Add("GID");
        w.Values.Add(Name1);
        w.Values.Add(GenderCode);
        w.Values.Add(Name2);

        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Index 0 maps to Name1, not to the inherited Name. A missing element leaves its property
    /// unchanged.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: Name1 = GetValue(z); break;
                case 1: GenderCode = GetValue(z); break;
                case 2: Name2 = GetValue(z); break;
            }
        }
    }
}
