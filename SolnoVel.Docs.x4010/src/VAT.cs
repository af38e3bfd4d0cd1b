/*
 * Carries a VAT segment of eleven string fields covering an industry code, a qualified amount with
 * currency, product characteristics and a measured quantity. Write adds the tag and each field in
 * fixed order before calling WriteToBuffer. Load maps element indices 0 to 10 back onto the same
 * fields.
 */
namespace SolnoVel.Docs.x4010;

public class VAT : DocumentSegment
{
    public VAT()
    {
        Name = "VAT";
    }

    public string IndustryCode { get; set; }

    /// <summary>
    /// AmountQualifierCode sits directly before Amount, at slots 2 and 3 of the written values, and
    /// CurrencyCode follows at slot 4.
    /// </summary>
    public string AmountQualifierCode { get; set; }

    public string Amount { get; set; }

    public string CurrencyCode { get; set; }

    public string ProductProcessCharacteristicCode { get; set; }

    public string AgencyQualifierCode { get; set; }

    public string SourceSubqualifier { get; set; }

    /// <summary>
    /// IndustryCode1 is a second, separate industry code at slot 8, well apart from IndustryCode at
    /// slot 1.
    /// </summary>
    public string IndustryCode1 { get; set; }

    public string Description { get; set; }

    public string Quantity { get; set; }

    public string UnitOrBasisForMeasurementCode { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("VAT");
        w.Values.Add(IndustryCode);
        w.Values.Add(AmountQualifierCode);
        w.Values.Add(Amount);
        w.Values.Add(CurrencyCode);
        w.Values.Add(ProductProcessCharacteristicCode);
        w.Values.Add(AgencyQualifierCode);
        w.Values.Add(SourceSubqualifier);
        w.Values.Add(IndustryCode1);
        w.Values.Add(Description);
        // Quantity and its UnitOrBasisForMeasurementCode close the list at slots 10 and 11.
        w.Values.Add(Quantity);
        w.Values.Add(UnitOrBasisForMeasurementCode);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        // Elements after index 10 match no case and are skipped, and fewer elements leave the
        // trailing fields as they were.
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    IndustryCode = GetValue(element);
                    break;
                case 1:
                    AmountQualifierCode = GetValue(element);
                    break;
                case 2:
                    Amount = GetValue(element);
                    break;
                case 3:
                    CurrencyCode = GetValue(element);
                    break;
                case 4:
                    ProductProcessCharacteristicCode = GetValue(element);
                    break;
                case 5:
                    AgencyQualifierCode = GetValue(element);
                    break;
                case 6:
                    SourceSubqualifier = GetValue(element);
                    break;
                case 7:
                    IndustryCode1 = GetValue(element);
                    break;
                case 8:
                    Description = GetValue(element);
                    break;
                case 9:
                    Quantity = GetValue(element);
                    break;
                case 10:
                    UnitOrBasisForMeasurementCode = GetValue(element);
                    break;
            }
        }
    }
}
