/*
 * Holds the three elements of a CR7 segment as strings, writing the tag and then
 * DisciplineTypeCode, Number and Number1 in that order, and reading them back by the same element
 * positions.
 */
namespace SolnoVel.Docs.x4010;

public class CR7 : DocumentSegment
{
    #region Constructors
    public CR7()
    {
        Name = "CR7";
    }

    #endregion
    #region Properties
    public string DisciplineTypeCode { get; set; }

    public string Number { get; set; }

    public string Number1 { get; set; }
    #endregion

    #region Methods
    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("CR7");
        w.Values.Add(DisciplineTypeCode);
        w.Values.Add(Number);
        w.Values.Add(Number1);

        WriteToBuffer(w);
    }

    public override void Load(LightWeightSegment segment)
    {
        // A segment with fewer than three elements leaves the later properties as they were; extra
        // elements beyond index 2 are ignored.
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement element = segment.Elements[i];

            switch (i)
            {
                case 0:
                    DisciplineTypeCode = GetValue(element);
                    break;
                case 1:
                    Number = GetValue(element);
                    break;
                case 2:
                    Number1 = GetValue(element);
                    break;
            }
        }
    }
    #endregion
}
