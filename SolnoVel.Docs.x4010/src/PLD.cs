namespace SolnoVel.Docs.x4010;

/// <summary>
/// One PLD segment with the pallet count, the exchange code, the weight unit and the weight, all
/// kept as text.
/// </summary>
public class PLD : DocumentSegment
{
	public PLD() : base()
    {
        Name = "PLD";
    }

	/// <summary>
	/// 364    Quantity of Pallets Shipped
	///    Number of pallets shipped in bill of lading/transfer
	/// </summary>
	public string QuantityOfPalletsShipped { get; set; }  // numeric

	/// <summary>
	/// 189    Pallet Exchange Code
	///    Code specifying the Pallet Exchange code
	/// </summary>
	public string PalletExchangeCode { get; set; }  // id

	/// <summary>
	/// 355    Weight Unit Code
	///    Code specifying the units in which a value is being expressed, or manner in which a
	///    measurement has been taken
	/// </summary>
	public string WeightUnitCode { get; set; }

	/// <summary>
	/// 81     Weight
	///    Numeric value of weight
	/// </summary>
	public string Weight { get; set; }  // numeric

	/// <summary>
	/// Values are written in the order of the EPLD positions, so reordering these lines would break
	/// a read and write round trip.
	/// </summary>
	public override void Write(WriteArguments w)
    {
		base.Write(w);

       	w.Values.Add("PLD");
		w.Values.Add(QuantityOfPalletsShipped);
		w.Values.Add(PalletExchangeCode);
		w.Values.Add(WeightUnitCode);
		w.Values.Add(Weight);

        WriteToBuffer(w);
    }

	/// <summary>
	/// Properties are set only for positions that are present, and null elements past the end are
	/// never written by this method.
	/// </summary>
	public override void Load(LightWeightSegment segment)
    {
        for (int index = 0; index < segment.Elements.Count; index++)
		{
			LightWeightElement element = segment.Elements[index];

			switch (index)
			{
				case (int)EPLD.QuantityOfPalletsShipped:
					QuantityOfPalletsShipped = GetValue(element);
					break;
				case (int)EPLD.PalletExchangeCode:
					PalletExchangeCode = GetValue(element);
					break;
				case (int)EPLD.WeightUnitCode:
					WeightUnitCode = GetValue(element);
					break;
				case (int)EPLD.Weight:
					Weight = GetValue(element);
					break;
				default:
					break;
			}
		}
    }
}
