/*
 * Holds a two-field UR segment. Write emits the tag, then ApprovalCode and Quantity in that order,
 * and Load reads them back from element positions 0 and 1.
 */
namespace SolnoVel.Docs.x4010;

public class UR : DocumentSegment
{
    public UR()
    {
        Name = "UR";
    }

    public string ApprovalCode { get; set; }

    public string Quantity { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("UR");
        w.Values.Add(ApprovalCode);
        w.Values.Add(Quantity);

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
                    ApprovalCode = GetValue(element);
                    break;
                case 1:
                    // Quantity stays a string, so no numeric parsing or range check happens on
                    // load.
                    Quantity = GetValue(element);
                    break;
            }
        }
    }
}
