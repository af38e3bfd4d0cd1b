using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Agricultural Reported Data
/// To specify reported data
/// </summary>
public class GRI : DocumentSegment
{
    /// <summary>
    /// The segment tag is stored in the inherited Name.
    /// </summary>
    public GRI() => Name = "GRI";
    /// <summary>
    /// X, ID #1: Reported Data Response
    /// </summary>
    public string ReportedDataResponse { get; set; }
    /// <summary>
    /// X, ID #2: Quantity Qualifier
    /// </summary>
    public string QuantityQualifier { get; set; }
    /// <summary>
    /// X, R #15: Quantity
    /// Numeric value of quantity
    /// </summary>
    public string Quantity { get; set; }
    /// <summary>
    /// X, ID #2: Amount Qualifier Code
    /// Code to qualify amount
    /// </summary>
    public string AmountQualifierCode { get; set; }
    /// <summary>
    /// X, N2 #15: Monetary Amount
    /// Monetary amount
    /// </summary>
    public string MonetaryAmount { get; set; }
    /// <summary>
    /// X, ID #2: Percent Qualifier
    /// Code identifying type of percent
    /// </summary>
    public string PercentQualifier { get; set; }
    /// <summary>
    /// X, R #10: Percent
    /// Expression of a part in relation to a whole (100 equals 100 percent)
    /// </summary>
    public string Percent { get; set; }
    /// <summary>
    /// X, ID #2: Date/Time Qualifier
    /// </summary>
    public string DateTimeQualifier { get; set; }
    /// <summary>
    /// X, AN #15: Date
    /// Date expressed as a range of years, months, weeks and, or days
    /// </summary>
    public string Date { get; set; }
    /// <summary>
    /// X, AN #50: Description
    /// Description for the codifying type of percent
    /// </summary>
    public string Description { get; set; }
    /// <summary>
    /// All ten elements are optional, but each one is still added, so a null stays in its slot and
    /// Description remains at index 9. The qualifier and value pairs, such as PercentQualifier at 5
    /// and Percent at 6, must stay next to each other in this order.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        // The tag is added before the data values.
        w.Values.Add("GRI");
        w.Values.Add(ReportedDataResponse);
        w.Values.Add(QuantityQualifier);
        w.Values.Add(Quantity);
        w.Values.Add(AmountQualifierCode);
        w.Values.Add(MonetaryAmount);
        w.Values.Add(PercentQualifier);
        w.Values.Add(Percent);
        w.Values.Add(DateTimeQualifier);
        w.Values.Add(Date);
        w.Values.Add(Description);

        // Sends the values out once all ten elements have been queued.
        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Reads by position, mirroring Write. Elements past index 9 are dropped. If a segment is
    /// shorter, the properties it does not cover keep their earlier values.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: ReportedDataResponse = GetValue(z); break;
                case 1: QuantityQualifier = GetValue(z); break;
                case 2: Quantity = GetValue(z); break;
                case 3: AmountQualifierCode = GetValue(z); break;
                case 4: MonetaryAmount = GetValue(z); break;
                case 5: PercentQualifier = GetValue(z); break;
                case 6: Percent = GetValue(z); break;
                case 7: DateTimeQualifier = GetValue(z); break;
                case 8: Date = GetValue(z); break;
                case 9: Description = GetValue(z); break;
            }
        }
    }
}
