/*
 * Represents a CRC segment as seven string elements, written after the "CRC" tag in declaration
 * order and loaded back by element position in that same order.
 */
namespace SolnoVel.Docs.x4010;

public class CRC : DocumentSegment
{
    #region Constructors
    public CRC()
    {
        Name = "CRC";
    }

    #endregion
    #region Properties
    public string CodeCategory { get; set; }

    /// <summary>
    /// Kept as raw text; nothing here interprets the yes/no value.
    /// </summary>
    public string YesNoConditionOrResponseCode { get; set; }

    /// <summary>
    /// ConditionIndicator through ConditionIndicator4 are five separate slots at cases 2 to 6; a
    /// segment carrying only two indicators fills ConditionIndicator and ConditionIndicator1 and
    /// leaves the rest unchanged.
    /// </summary>
    public string ConditionIndicator { get; set; }

    public string ConditionIndicator1 { get; set; }

    public string ConditionIndicator2 { get; set; }

    public string ConditionIndicator3 { get; set; }

    public string ConditionIndicator4 { get; set; }
    #endregion

    #region Methods
    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("CRC");
        w.Values.Add(CodeCategory);
        w.Values.Add(YesNoConditionOrResponseCode);
        // Each indicator is added whether set or not, so none drops out of the sequence.
        w.Values.Add(ConditionIndicator);
        w.Values.Add(ConditionIndicator1);
        w.Values.Add(ConditionIndicator2);
        w.Values.Add(ConditionIndicator3);
        w.Values.Add(ConditionIndicator4);

        WriteToBuffer(w);
    }

    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement element = segment.Elements[i];

            // No default branch: indexes past 6 are dropped.
            switch (i)
            {
                case 0:
                    CodeCategory = GetValue(element);
                    break;
                case 1:
                    YesNoConditionOrResponseCode = GetValue(element);
                    break;
                case 2:
                    ConditionIndicator = GetValue(element);
                    break;
                case 3:
                    ConditionIndicator1 = GetValue(element);
                    break;
                case 4:
                    ConditionIndicator2 = GetValue(element);
                    break;
                case 5:
                    ConditionIndicator3 = GetValue(element);
                    break;
                case 6:
                    ConditionIndicator4 = GetValue(element);
                    break;
            }
        }
    }
    #endregion
}
