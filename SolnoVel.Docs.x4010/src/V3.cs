/*
 * Holds a V3 segment of two port-and-date pairs as strings. Write emits the tag followed by
 * CurrentPortOfLoading, Date, NextPortOfDischarge and Date1. Load assigns elements 0 to 3 to the
 * same fields in that order.
 */
namespace SolnoVel.Docs.x4010;

public class V3 : DocumentSegment
{
    public V3()
    {
        Name = "V3";
    }

    public string CurrentPortOfLoading { get; set; }

    public string Date { get; set; }

    public string NextPortOfDischarge { get; set; }

    public string Date1 { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("V3");
        w.Values.Add(CurrentPortOfLoading);
        w.Values.Add(Date);
        w.Values.Add(NextPortOfDischarge);
        w.Values.Add(Date1);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        // Elements beyond index 3 are ignored.
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    CurrentPortOfLoading = GetValue(element);
                    break;
                case 1:
                    // Dates are kept as raw strings, and nothing here parses or checks their
                    // format.
                    Date = GetValue(element);
                    break;
                case 2:
                    NextPortOfDischarge = GetValue(element);
                    break;
                case 3:
                    Date1 = GetValue(element);
                    break;
            }
        }
    }
}
