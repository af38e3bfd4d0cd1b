namespace SolnoVel.Docs.x4010;

/// <summary>
/// One PO4 packaging segment. Four unit code fields each qualify the measure written just before
/// them.
/// </summary>
public class PO4 : DocumentSegment
{
	public PO4() : base()
    {
        Name = "PO4";
    }

	/// <summary>
	/// 356    Pack
	///    Number of units (pieces) of the Item specified which make up a pack
	/// </summary>
	public string Pack { get; set; }  // numeric

	/// <summary>
	/// 357    Size
	///    Size of units or standard container
	/// </summary>
	public string Size { get; set; }

	/// <summary>
	/// 355    Unit or Basis for Measurement Code
	///    Code specifying the units in which a value is being expressed, or manner in which a measurement
	///    has been taken
	/// </summary>
	public string UnitOrBasisForMeasurementCode { get; set; }  // id

	/// <summary>
	/// 351    Packaging Code
	///    Code identifying the type of packaging
	/// </summary>
	public string PackagingCode { get; set; }  // id

	/// <summary>
	/// 385    Weight Qualifier
	///    Code identifying the type of weight
	/// </summary>
	public string WeightQualifier { get; set; }  // id

	/// <summary>
	/// 81     Weight
	///    Numeric value of weight
	/// </summary>
	public string GrossWeightPerPack { get; set; }  // decimal

	/// <summary>
	/// 355    Unit or Basis for Measurement Code
	///    Code specifying the units in which a value is being expressed, or manner in which a measurement
	///    has been taken
	/// </summary>
	public string UnitOrBasisForMeasurementCode1 { get; set; }  // id

	/// <summary>
	/// 38     Gross Volume Per Pack
	///    Identifies the gross volume capacity per pack of the item
	/// </summary>
	public string GrossVolumePerPack { get; set; }  // decimal

	/// <summary>
	/// 355    Unit or Basis for Measurement Code
	///    Code specifying the units in which a value is being expressed, or manner in which a measurement
	///    has been taken
	/// </summary>
	public string UnitOrBasisForMeasurementCode2 { get; set; }  // id

	/// <summary>
	/// 82     Length
	///    The inside size or inside diameter or any other dimensions measured
	/// </summary>
	public string Length { get; set; }  // decimal

	/// <summary>
	/// 65     Width
	///    The horizontal distance from side to side, measured at right angles to the length
	/// </summary>
	public string Width { get; set; }  // decimal

	/// <summary>
	/// 176    Height
	///    The maximum vertical distance of a package
	/// </summary>
	public string Height { get; set; }  // decimal

	/// <summary>
	/// 355    Unit or Basis for Measurement Code
	///    Code specifying the units in which a value is being expressed, or manner in which a measurement
	///    has been taken
	/// </summary>
	public string UnitOrBasisForMeasurementCode3 { get; set; }  // id

	/// <summary>
	/// 357    Size   357:C 1/30
	///    Size of units or standard container
	/// </summary>
	public string InnerPack { get; set; }

	/// <summary>
	/// 684    Surface/Layer/Position Code
	///    Code indicating the meaning of the Attribute
	/// </summary>
	public string SurfaceLayerPositionCode { get; set; }

	/// <summary>
	/// 775    Assigned Number
	///    Number assigned by the orderer/purchaser to identify the specific item
	/// </summary>
	public string AssignedIdentification { get; set; }

	/// <summary>
	/// 775    Assigned Number
	///    Number assigned by the orderer/purchaser to identify the specific item
	/// </summary>
	public string AssignedIdentification1 { get; set; }

	/// <summary>
	/// 554    Number
	///    Number identifying a class of similar objects
	/// </summary>
	public string Number { get; set; }

	/// <summary>
	/// Order carries the meaning: each unit code applies to the weight, volume or dimension values
	/// next to it, so they can't be moved on their own.
	/// </summary>
	public override void Write(WriteArguments w)
    {
		base.Write(w);

       	w.Values.Add("PO4");
		w.Values.Add(Pack);
		w.Values.Add(Size);
		w.Values.Add(UnitOrBasisForMeasurementCode);
		w.Values.Add(PackagingCode);
		w.Values.Add(WeightQualifier);
		w.Values.Add(GrossWeightPerPack);
		// The second unit code goes with the gross weight written just before it.
		w.Values.Add(UnitOrBasisForMeasurementCode1);
		w.Values.Add(GrossVolumePerPack);
		// The third unit code goes with the gross volume written just before it.
		w.Values.Add(UnitOrBasisForMeasurementCode2);
		w.Values.Add(Length);
		w.Values.Add(Width);
		w.Values.Add(Height);
		// The fourth unit code comes after length, width and height, covering all three.
		w.Values.Add(UnitOrBasisForMeasurementCode3);
		w.Values.Add(InnerPack);
		w.Values.Add(SurfaceLayerPositionCode);
		w.Values.Add(AssignedIdentification);
		w.Values.Add(AssignedIdentification1);
		w.Values.Add(Number);

        WriteToBuffer(w);
    }

	/// <summary>
	/// Loads by position through EPO4, and a short segment leaves its trailing fields unchanged.
	/// </summary>
	public override void Load(LightWeightSegment segment)
    {
        for (int index = 0; index < segment.Elements.Count; index++)
		{
			LightWeightElement element = segment.Elements[index];

			switch (index)
			{
				case (int)EPO4.Pack:
					Pack = GetValue(element);
					break;
				case (int)EPO4.Size:
					Size = GetValue(element);
					break;
				case (int)EPO4.UnitOrBasisForMeasurementCode:
					UnitOrBasisForMeasurementCode = GetValue(element);
					break;
				case (int)EPO4.PackagingCode:
					PackagingCode = GetValue(element);
					break;
				case (int)EPO4.WeightQualifier:
					WeightQualifier = GetValue(element);
					break;
				case (int)EPO4.GrossWeightPerPack:
					GrossWeightPerPack = GetValue(element);
					break;
				case (int)EPO4.UnitOrBasisForMeasurementCode1:
					UnitOrBasisForMeasurementCode1 = GetValue(element);
					break;
				case (int)EPO4.GrossVolumePerPack:
					GrossVolumePerPack = GetValue(element);
					break;
				case (int)EPO4.UnitOrBasisForMeasurementCode2:
					UnitOrBasisForMeasurementCode2 = GetValue(element);
					break;
				case (int)EPO4.Length:
					Length = GetValue(element);
					break;
				case (int)EPO4.Width:
					Width = GetValue(element);
					break;
				case (int)EPO4.Height:
					Height = GetValue(element);
					break;
				case (int)EPO4.UnitOrBasisForMeasurementCode3:
					UnitOrBasisForMeasurementCode3 = GetValue(element);
					break;
				case (int)EPO4.InnerPack:
					InnerPack = GetValue(element);
					break;
				case (int)EPO4.SurfaceLayerPositionCode:
					SurfaceLayerPositionCode = GetValue(element);
					break;
				case (int)EPO4.AssignedIdentification:
					AssignedIdentification = GetValue(element);
					break;
				case (int)EPO4.AssignedIdentification1:
					AssignedIdentification1 = GetValue(element);
					break;
				case (int)EPO4.Number:
					Number = GetValue(element);
					break;
				default:
					break;
			}
		}
    }
}
