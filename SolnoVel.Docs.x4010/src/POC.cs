namespace SolnoVel.Docs.x4010;

/// <summary>
/// One POC line change: identifier, change type, quantities, a composite unit, price, then ten
/// qualifier and product ID pairs.
/// </summary>
public class POC : DocumentSegment
{
	public POC() : base()
    {
        Name = "POC";
        // The composite unit is created up front because Write and Load use it without any null
        // check.
        CompositeUnitOfMeasure = new();
    }

	/// <summary>
	/// 350    Assigned Identification   350:C 1/6
	///    Alphanumeric characters assigned for differentiation within a transaction set
	/// </summary>
	public string AssignedIdentification { get; set; }

	/// <summary>
	/// 670    Change or Response Type Code
	///    Code indicating the type of change or response requested for an item
	/// </summary>
	public string ChangeOrResponseTypeCode { get; set; }  // id

	/// <summary>
	/// 330    Quantity Ordered
	///    Numeric value of quantity
	/// </summary>
	public string QuantityOrdered { get; set; }  // decimal

	/// <summary>
	/// 671    Quantity Left to Receive
	///    Numeric value of quantity left to receive
	/// </summary>
	public string QuantityLeftToReceive { get; set; }  // decimal

	/// <summary>
	/// Composite Unit of Measure
	///    Identifies the units in which a value is being expressed, or manner in which a measurement
	///    has been taken
	/// </summary>
	public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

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
	/// 235    Product/Service ID Qualifier   235:C 2/2
	///    Code identifying the type/source of the descriptive number used in Product/Service ID (234)
	/// </summary>
	public string ProductServiceIDQualifier { get; set; }  // id

	/// <summary>
	/// 234    Product/Service ID   234:C 1/48
	///    Identifying number for a product or service
	/// </summary>
	public string ProductServiceID { get; set; }

	/// <summary>
	/// 235    Product/Service ID Qualifier   235:C 2/2
	///    Code identifying the type/source of the descriptive number used in Product/Service ID (234)
	/// </summary>
	public string ProductServiceIDQualifier1 { get; set; }  // id

	/// <summary>
	/// 234    Product/Service ID   234:C 1/48
	///    Identifying number for a product or service
	/// </summary>
	public string ProductServiceID1 { get; set; }

	/// <summary>
	/// 235    Product/Service ID Qualifier   235:C 2/2
	///    Code identifying the type/source of the descriptive number used in Product/Service ID (234)
	/// </summary>
	public string ProductServiceIDQualifier2 { get; set; }  // id

	/// <summary>
	/// 234    Product/Service ID   234:C 1/48
	///    Identifying number for a product or service
	/// </summary>
	public string ProductServiceID2 { get; set; }

	/// <summary>
	/// 235    Product/Service ID Qualifier   235:C 2/2
	///    Code identifying the type/source of the descriptive number used in Product/Service ID (234)
	/// </summary>
	public string ProductServiceIDQualifier3 { get; set; }  // id

	/// <summary>
	/// 234    Product/Service ID   234:C 1/48
	///    Identifying number for a product or service
	/// </summary>
	public string ProductServiceID3 { get; set; }

	/// <summary>
	/// 235    Product/Service ID Qualifier   235:C 2/2
	///    Code identifying the type/source of the descriptive number used in Product/Service ID (234)
	/// </summary>
	public string ProductServiceIDQualifier4 { get; set; }  // id

	/// <summary>
	/// 234    Product/Service ID   234:C 1/48
	///    Identifying number for a product or service
	/// </summary>
	public string ProductServiceID4 { get; set; }

	/// <summary>
	/// 235    Product/Service ID Qualifier   235:C 2/2
	///    Code identifying the type/source of the descriptive number used in Product/Service ID (234)
	/// </summary>
	public string ProductServiceIDQualifier5 { get; set; }  // id

	/// <summary>
	/// 234    Product/Service ID   234:C 1/48
	///    Identifying number for a product or service
	/// </summary>
	public string ProductServiceID5 { get; set; }

	/// <summary>
	/// 235    Product/Service ID Qualifier   235:C 2/2
	///    Code identifying the type/source of the descriptive number used in Product/Service ID (234)
	/// </summary>
	public string ProductServiceIDQualifier6 { get; set; }  // id

	/// <summary>
	/// 234    Product/Service ID   234:C 1/48
	///    Identifying number for a product or service
	/// </summary>
	public string ProductServiceID6 { get; set; }

	/// <summary>
	/// 235    Product/Service ID Qualifier   235:C 2/2
	///    Code identifying the type/source of the descriptive number used in Product/Service ID (234)
	/// </summary>
	public string ProductServiceIDQualifier7 { get; set; }  // id

	/// <summary>
	/// 234    Product/Service ID   234:C 1/48
	///    Identifying number for a product or service
	/// </summary>
	public string ProductServiceID7 { get; set; }

	/// <summary>
	/// 235    Product/Service ID Qualifier   235:C 2/2
	///    Code identifying the type/source of the descriptive number used in Product/Service ID (234)
	/// </summary>
	public string ProductServiceIDQualifier8 { get; set; }  // id

	/// <summary>
	/// 234    Product/Service ID   234:C 1/48
	///    Identifying number for a product or service
	/// </summary>
	public string ProductServiceID8 { get; set; }

	/// <summary>
	/// 235    Product/Service ID Qualifier   235:C 2/2
	///    Code identifying the type/source of the descriptive number used in Product/Service ID (234)
	/// </summary>
	public string ProductServiceIDQualifier9 { get; set; }  // id

	/// <summary>
	/// 234    Product/Service ID   234:C 1/48
	///    Identifying number for a product or service
	/// </summary>
	public string ProductServiceID9 { get; set; }

	/// <summary>
	/// The layout matches PO1 with the change type and quantity left to receive added, and must
	/// stay in step with the EPOC positions.
	/// </summary>
	public override void Write(WriteArguments w)
    {
		base.Write(w);

       	w.Values.Add("POC");
		w.Values.Add(AssignedIdentification);
		w.Values.Add(ChangeOrResponseTypeCode);
		w.Values.Add(QuantityOrdered);
		w.Values.Add(QuantityLeftToReceive);
		// The composite unit is written as one element, joined with the composite separator from
		// the current delimiters.
		w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
		w.Values.Add(UnitPrice);
		w.Values.Add(BasisOfUnitPriceCode);
		// Ten qualifier and ID pairs follow. Each qualifier must directly come before its ID.
		w.Values.Add(ProductServiceIDQualifier);
		w.Values.Add(ProductServiceID);
		w.Values.Add(ProductServiceIDQualifier1);
		w.Values.Add(ProductServiceID1);
		w.Values.Add(ProductServiceIDQualifier2);
		w.Values.Add(ProductServiceID2);
		w.Values.Add(ProductServiceIDQualifier3);
		w.Values.Add(ProductServiceID3);
		w.Values.Add(ProductServiceIDQualifier4);
		w.Values.Add(ProductServiceID4);
		w.Values.Add(ProductServiceIDQualifier5);
		w.Values.Add(ProductServiceID5);
		w.Values.Add(ProductServiceIDQualifier6);
		w.Values.Add(ProductServiceID6);
		w.Values.Add(ProductServiceIDQualifier7);
		w.Values.Add(ProductServiceID7);
		w.Values.Add(ProductServiceIDQualifier8);
		w.Values.Add(ProductServiceID8);
		w.Values.Add(ProductServiceIDQualifier9);
		w.Values.Add(ProductServiceID9);

        // Null properties still take up their place, so positions stay fixed when the segment is
        // written.
        WriteToBuffer(w);
    }

	/// <summary>
	/// Reads by position through EPOC, and a segment with fewer elements leaves its later pairs
	/// untouched.
	/// </summary>
	public override void Load(LightWeightSegment segment)
    {
        for (int index = 0; index < segment.Elements.Count; index++)
		{
			LightWeightElement element = segment.Elements[index];

			switch (index)
			{
				case (int)EPOC.AssignedIdentification:
					AssignedIdentification = GetValue(element);
					break;
				case (int)EPOC.ChangeOrResponseTypeCode:
					ChangeOrResponseTypeCode = GetValue(element);
					break;
				case (int)EPOC.QuantityOrdered:
					QuantityOrdered = GetValue(element);
					break;
				case (int)EPOC.QuantityLeftToReceive:
					QuantityLeftToReceive = GetValue(element);
					break;
				case (int)EPOC.CompositeUnitOfMeasure :
					// The existing composite is filled in place through Init, not replaced with a
					// new one.
					CompositeUnitOfMeasure.Init(element,this);
					break;
				case (int)EPOC.UnitPrice:
					UnitPrice = GetValue(element);
					break;
				case (int)EPOC.BasisOfUnitPriceCode:
					BasisOfUnitPriceCode = GetValue(element);
					break;
				case (int)EPOC.ProductServiceIDQualifier:
					ProductServiceIDQualifier = GetValue(element);
					break;
				case (int)EPOC.ProductServiceID:
					ProductServiceID = GetValue(element);
					break;
				case (int)EPOC.ProductServiceIDQualifier1:
					ProductServiceIDQualifier1 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceID1:
					ProductServiceID1 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceIDQualifier2:
					ProductServiceIDQualifier2 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceID2:
					ProductServiceID2 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceIDQualifier3:
					ProductServiceIDQualifier3 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceID3:
					ProductServiceID3 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceIDQualifier4:
					ProductServiceIDQualifier4 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceID4:
					ProductServiceID4 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceIDQualifier5:
					ProductServiceIDQualifier5 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceID5:
					ProductServiceID5 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceIDQualifier6:
					ProductServiceIDQualifier6 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceID6:
					ProductServiceID6 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceIDQualifier7:
					ProductServiceIDQualifier7 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceID7:
					ProductServiceID7 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceIDQualifier8:
					ProductServiceIDQualifier8 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceID8:
					ProductServiceID8 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceIDQualifier9:
					ProductServiceIDQualifier9 = GetValue(element);
					break;
				case (int)EPOC.ProductServiceID9:
					ProductServiceID9 = GetValue(element);
					break;
				// Elements past the last known position are dropped and do not survive a round
				// trip.
				default:
					break;
			}
		}
    }
}
