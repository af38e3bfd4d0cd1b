/*
 * Holds a CRD segment's four elements as strings, writing them after the tag in the order
 * CountryCode, AmountQualifierCode, MonetaryAmount, Percent, and reading them back by that same
 * element index.
 */
namespace SolnoVel.Docs.x4010;

public class CRD : DocumentSegment
{
    #region Constructors
    public CRD()
    {
        Name = "CRD";
    }

    #endregion
    #region Properties
    public string CountryCode { get; set; }

    public string AmountQualifierCode { get; set; }

    /// <summary>
    /// Amounts and percentages stay text; no number parsing or range check happens here.
    /// </summary>
    public string MonetaryAmount { get; set; }

    public string Percent { get; set; }
    #endregion

    #region Methods
    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("CRD");
        w.Values.Add(CountryCode);
        w.Values.Add(AmountQualifierCode);
        w.Values.Add(MonetaryAmount);
        w.Values.Add(Percent);

        WriteToBuffer(w);
    }

    public override void Load(LightWeightSegment segment)
    {
        // Missing trailing elements leave their properties unchanged, and elements after index 3
        // are ignored.
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement element = segment.Elements[i];

            switch (i)
            {
                case 0:
                    CountryCode = GetValue(element);
                    break;
                case 1:
                    AmountQualifierCode = GetValue(element);
                    break;
                case 2:
                    MonetaryAmount = GetValue(element);
                    break;
                case 3:
                    Percent = GetValue(element);
                    break;
            }
        }
    }
    #endregion
}
