using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Straight Bill Of Lading Transportation Reference Information
/// To convey industry specific details to the standard BOL transaction specifically as
/// they relate to the semi-public barge industry.
/// </summary>
public class GH : DocumentSegment
{
    /// <summary>
    /// The segment tag is stored in the inherited Name.
    /// </summary>
    public GH() => Name = "GH";
    /// <summary>
    /// M, ID #2: Transaction Set Purpose Code
    /// Code identifying purpose of transaction set
    /// </summary>
    public string TransactionSetPurposeCode { get; set; }
    /// <summary>
    /// M, DT #8: Date
    /// Date of the movement order
    /// </summary>
    public string Date { get; set; }
    /// <summary>
    /// M, N0 #5: Number of Line Items
    /// Number of line items on the load/discharge list
    /// </summary>
    public string NumberOfLineItems { get; set; }
    /// <summary>
    /// M, AN #3: Revision Number
    /// Revision number for the load/discharge list
    /// </summary>
    public string RevisionNumber { get; set; }
    /// <summary>
    /// Writes the four elements in the fixed order Load reads them. Nothing here checks that they
    /// are present, and Date and NumberOfLineItems are written as the raw strings given.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        w.Values.Add("GH");
        w.Values.Add(TransactionSetPurposeCode);
        w.Values.Add(Date);
        w.Values.Add(NumberOfLineItems);
        w.Values.Add(RevisionNumber);

        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Index 0 is TransactionSetPurposeCode, the first element after the tag. Elements past index 3
    /// are ignored, and properties with no element keep their previous values.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: TransactionSetPurposeCode = GetValue(z); break;
                case 1: Date = GetValue(z); break;
                case 2: NumberOfLineItems = GetValue(z); break;
                case 3: RevisionNumber = GetValue(z); break;
            }
        }
    }
}
