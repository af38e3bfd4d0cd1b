using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Carrier's Reporting Period
/// To specify period covered by report
/// </summary>
public class GRP : DocumentSegment
{
    /// <summary>
    /// The segment tag is stored in the inherited Name.
    /// </summary>
    public GRP() => Name = "GRP";
    /// <summary>
    /// M, AN #10: Number
    /// Number assigned by the customer or its agent to identify a specific entity in a
    /// transaction (e.g., policy number, claim number, contract number, invoice number,
    /// etc.)
    /// </summary>
    public string Number { get; set; }
    /// <summary>
    /// M, AN #20: Unit Dose Code
    /// </summary>
    public string UnitDoseCode { get; set; }
    /// <summary>
    /// M, DT #8: Date
    /// Starting date of report
    /// </summary>
    public string Date { get; set; }
    /// <summary>
    /// M, DT #8: Date
    /// Ending date of report
    /// </summary>
    public string Date1 { get; set; }
    /// <summary>
    /// Date is the start date and Date1 is the end date. They are written as given, and nothing
    /// here checks their order.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        w.Values.Add("GRP");
        w.Values.Add(Number);
        w.Values.Add(UnitDoseCode);
        w.Values.Add(Date);
        w.Values.Add(Date1);

        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Index 2 maps to Date and index 3 to Date1. Missing elements leave their properties
    /// unchanged, and extra elements are ignored.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: Number = GetValue(z); break;
                case 1: UnitDoseCode = GetValue(z); break;
                case 2: Date = GetValue(z); break;
                case 3: Date1 = GetValue(z); break;
            }
        }
    }
}
