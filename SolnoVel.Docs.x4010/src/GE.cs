using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Functional Group Trailer
/// To indicate the end of a functional group and to provide control information
/// </summary>
public class GE : DocumentSegment
{
    /// <summary>
    /// The segment tag lives in the inherited Name, which is why the data elements below avoid that
    /// name.
    /// </summary>
    public GE() => Name = "GE";
    /// <summary>
    /// M, AN #6: Total Transaction Sets Included
    /// Total number of transaction sets included in the functional group or interchanged
    /// group terminated by the trailer containing this data element
    /// </summary>
    public string NumberOfTransactionSetsIncluded { get; set; }
    /// <summary>
    /// M, AN #9: Group Control Number
    /// Assigned number originated and maintained by the sender
    /// </summary>
    public string GroupControlNumber { get; set; }
    /// <summary>
    /// Writes the tag and then each element in the order Load expects, finishing with WriteToBuffer
    /// once all values are queued.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        // Runs the base step first, so it comes before anything this segment adds to w.Values.
        base.Write(w);
        w.Values.Add("GE");
        // When the writer counts transactions itself, it writes the number of transaction sets
        // actually created and ignores NumberOfTransactionSetsIncluded. A caller-set count only
        // reaches the output when this flag is off.
        if (w.AutoPlaceNumOfTransactions)
            w.Values.Add(w.NumberTransactionsCreated.ToString());
        else
            w.Values.Add(NumberOfTransactionSetsIncluded);
        w.Values.Add(GroupControlNumber);

        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Elements are matched by position, starting at 0 with the first data element after the tag.
    /// Any element past the second is ignored. If an element is missing, its property keeps the
    /// value it already had.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: NumberOfTransactionSetsIncluded = GetValue(z); break;
                case 1: GroupControlNumber = GetValue(z); break;
            }
        }
    }
}
