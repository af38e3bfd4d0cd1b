using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Item Information Reference Numbers
/// To provide demurrage control number and reference numbers
/// </summary>
public class G95 : DocumentSegment
{
    /// <summary>
    /// The segment tag is stored in the inherited Name.
    /// </summary>
    public G95() => Name = "G95";
    /// <summary>
    /// M, ID #2: Promotion Condition Code
    /// </summary>
    public string PromotionConditionCode { get; set; }
    /// <summary>
    /// M, N0 #7: Assigned Number
    /// Number assigned by the customer or its agent to identify a specific entity in a
    /// transaction (e.g., policy number, claim number, contract number, invoice number,
    /// etc.)
    /// </summary>
    public string AssignedNumber { get; set; }
    /// <summary>
    /// X, R #9: Quantity
    /// Numeric value of quantity
    /// </summary>
    public string Quantity { get; set; }
    /// <summary>
    /// X, ID #2: Unit or Basis for Measurement Code
    /// Code specifying the units in which a value is being expressed, or manner in which
    /// a measurement has been taken
    /// </summary>
    public string UnitOrBasisForMeasurementCode { get; set; }
    /// <summary>
    /// X, AN #35: Description
    /// </summary>
    public string Description { get; set; }
    /// <summary>
    /// X, AN #30: Number
    /// Number assigned by the customer or its agent to identify a specific entity in a
    /// transaction (e.g., policy number, claim number, contract number, invoice number,
    /// etc.)
    /// </summary>
    public string Number { get; set; }
    /// <summary>
    /// Six elements are written in a fixed order. AssignedNumber, at index 1, and Number, at index
    /// 5, are separate slots, so swapping the lines would exchange their values when read. Optional
    /// properties left null are still added.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        // The tag goes first and is not one of the positions Load counts.
        w.Values.Add("G95");
        w.Values.Add(PromotionConditionCode);
        w.Values.Add(AssignedNumber);
        w.Values.Add(Quantity);
        w.Values.Add(UnitOrBasisForMeasurementCode);
        w.Values.Add(Description);
        w.Values.Add(Number);

        // Sends the values out once all six elements are queued.
        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Reads by position, mirroring Write. Extra elements are dropped, and a short segment leaves
    /// the trailing properties unchanged.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: PromotionConditionCode = GetValue(z); break;
                case 1: AssignedNumber = GetValue(z); break;
                case 2: Quantity = GetValue(z); break;
                case 3: UnitOrBasisForMeasurementCode = GetValue(z); break;
                case 4: Description = GetValue(z); break;
                case 5: Number = GetValue(z); break;
            }
        }
    }
}
