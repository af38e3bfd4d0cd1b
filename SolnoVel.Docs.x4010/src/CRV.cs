/*
 * Carries a CRV segment's seven elements as strings, written after the tag in declaration order
 * through WriteToBuffer and loaded back by element index in the same order.
 */
namespace SolnoVel.Docs.x4010;

public class CRV : DocumentSegment
{
    #region Constructors
    public CRV()
    {
        Name = "CRV";
    }

    #endregion
    #region Properties
    public string NetCostCode { get; set; }

    /// <summary>
    /// Amount and Percent are kept as text; no numeric conversion or range check happens in this
    /// class.
    /// </summary>
    public string Amount { get; set; }

    public string CountryCode { get; set; }

    public string ProductProcess { get; set; }

    public string Percent { get; set; }

    public string CertificationClauseCode { get; set; }

    public string PreferentialDutyCriteriaCode { get; set; }
    #endregion

    #region Methods
    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("CRV");
        w.Values.Add(NetCostCode);
        w.Values.Add(Amount);
        w.Values.Add(CountryCode);
        w.Values.Add(ProductProcess);
        w.Values.Add(Percent);
        w.Values.Add(CertificationClauseCode);
        w.Values.Add(PreferentialDutyCriteriaCode);

        WriteToBuffer(w);
    }

    public override void Load(LightWeightSegment segment)
    {
        // A four-element segment fills NetCostCode through ProductProcess; Percent,
        // CertificationClauseCode and PreferentialDutyCriteriaCode keep their earlier values.
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement element = segment.Elements[i];

            // No default case, so elements after index 6 are ignored.
            switch (i)
            {
                case 0:
                    NetCostCode = GetValue(element);
                    break;
                case 1:
                    Amount = GetValue(element);
                    break;
                case 2:
                    CountryCode = GetValue(element);
                    break;
                case 3:
                    ProductProcess = GetValue(element);
                    break;
                case 4:
                    Percent = GetValue(element);
                    break;
                case 5:
                    CertificationClauseCode = GetValue(element);
                    break;
                // Final mapped index, matching the last Add in Write.
                case 6:
                    PreferentialDutyCriteriaCode = GetValue(element);
                    break;
            }
        }
    }
    #endregion
}
