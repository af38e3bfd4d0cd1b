namespace SolnoVel.Docs.x4010;

/// <summary>
/// One PO3 segment describing a change, with its reason, date, price, quantity, unit and
/// description.
/// </summary>
public class PO3 : DocumentSegment
{
	public PO3() : base()
    {
        Name = "PO3";
    }

	/// <summary>
	/// 817    Change Reason Code
	///    Code identifying the reason for the change
	/// </summary>
	public string ChangeReasonCode { get; set; }  // id

	/// <summary>
	/// 373    Date
	///    Expression of a date, time, or range of dates, times or dates and times
	/// </summary>
	public string Date { get; set; }  // date

	/// <summary>
	/// 819    Price Identifier Code
	///    Code identifying pricing specification
	/// </summary>
	public string PriceIdentifierCode { get; set; }

	/// <summary>
	/// 212    Unit Price
	///    Price per unit of product, service, commodity, etc.
	/// </summary>
	public string UnitPrice { get; set; }  // decimal4

	/// <summary>
	/// 639    Basis of Unit Price Code
	///    Code identifying the type of unit price for an item
	/// </summary>
	public string BasisOfUnitPriceCode { get; set; }

	/// <summary>
	/// 380    Quantity
	///    Numeric value of quantity
	/// </summary>
	public string Quantity { get; set; }  // decimal

	/// <summary>
	/// 355    Unit or Basis for Measurement Code
	///    Code specifying the units in which a value is being expressed, or manner in which a measurement
	///    has been taken
	/// </summary>
	public string UnitOrBasisForMeasurementCode { get; set; }  // id

	/// <summary>
	/// 352    Description
	///    A free-form description to clarify the related data elements and their content
	/// </summary>
	public string Description { get; set; }

	/// <summary>
	/// Write order has to match the EPO3 positions exactly, since Load reads each value by index
	/// and not by name.
	/// </summary>
	public override void Write(WriteArguments w)
    {
		base.Write(w);

       	w.Values.Add("PO3");
		w.Values.Add(ChangeReasonCode);
		w.Values.Add(Date);
		w.Values.Add(PriceIdentifierCode);
		w.Values.Add(UnitPrice);
		w.Values.Add(BasisOfUnitPriceCode);
		w.Values.Add(Quantity);
		w.Values.Add(UnitOrBasisForMeasurementCode);
		w.Values.Add(Description);

        WriteToBuffer(w);
    }

	/// <summary>
	/// Copies present elements by position, and anything beyond the known positions is dropped.
	/// </summary>
	public override void Load(LightWeightSegment segment)
    {
        for (int index = 0; index < segment.Elements.Count; index++)
		{
			LightWeightElement element = segment.Elements[index];

			switch (index)
			{
				case (int)EPO3.ChangeReasonCode:
					ChangeReasonCode = GetValue(element);
					break;
				case (int)EPO3.Date:
					Date = GetValue(element);
					break;
				case (int)EPO3.PriceIdentifierCode:
					PriceIdentifierCode = GetValue(element);
					break;
				case (int)EPO3.UnitPrice:
					UnitPrice = GetValue(element);
					break;
				case (int)EPO3.BasisOfUnitPriceCode:
					BasisOfUnitPriceCode = GetValue(element);
					break;
				case (int)EPO3.Quantity:
					Quantity = GetValue(element);
					break;
				case (int)EPO3.UnitOrBasisForMeasurementCode:
					UnitOrBasisForMeasurementCode = GetValue(element);
					break;
				case (int)EPO3.Description:
					Description = GetValue(element);
					break;
				default:
					break;
			}
		}
    }
}
