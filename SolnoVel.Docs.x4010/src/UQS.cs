/*
 * Carries a UQS segment as four plain string fields. Write adds the tag, then the fields in
 * declared order, and passes the list to WriteToBuffer. Load assigns element i to the field
 * written at slot i + 1.
 */
namespace SolnoVel.Docs.x4010;

public class UQS : DocumentSegment
{
    public UQS()
    {
        Name = "UQS";
    }

    public string ReferenceIdentification { get; set; }

    public string ReferenceIdentification1 { get; set; }

    public string FreeFormMessageText { get; set; }

    public string YesNoConditionOrResponseCode { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("UQS");
        w.Values.Add(ReferenceIdentification);
        w.Values.Add(ReferenceIdentification1);
        w.Values.Add(FreeFormMessageText);
        w.Values.Add(YesNoConditionOrResponseCode);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        // There is no default branch. Extra elements are ignored, and when fewer than four arrive
        // the remaining fields keep whatever value they held.
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    ReferenceIdentification = GetValue(element);
                    break;
                case 1:
                    ReferenceIdentification1 = GetValue(element);
                    break;
                case 2:
                    FreeFormMessageText = GetValue(element);
                    break;
                case 3:
                    YesNoConditionOrResponseCode = GetValue(element);
                    break;
            }
        }
    }
}
