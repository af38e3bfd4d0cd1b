namespace SolnoVel.Docs.x4010;

/// <summary>
/// One PO1 purchase order line: an identifier, quantity, unit, price, price basis, then ten
/// qualifier and product ID pairs.
/// </summary>
public class PO1 : DocumentSegment
{
	public PO1() : base()
    {
        Name = "PO1";
    }

	/// <summary>
	/// 350    Assigned Identification   350:C 1/6
	///    Alphanumeric characters assigned for differentiation within a transaction set
	/// </summary>
	public string AssignedIdentification { get; set; }

	/// <summary>
	/// 330    Quantity Ordered  330:C 1/10
	///    Numeric value of quantity
	/// </summary>
	public string QuantityOrdered { get; set; }  // decimal

	/// <summary>
	/// 355    Unit or Basis for Measurement Code  355:C 2/2
	///    Code specifying the units in which a value is being expressed, or manner in which a measurement
	///    has been taken
	/// </summary>
	public string UnitOrBasisForMeasurementCode { get; set; }  // id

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
	/// Every pair is written as qualifier then ID, and the pairs run in numeric order. Load depends
	/// on the same layout through EPO1.
	/// </summary>
	public override void Write(WriteArguments w)
    {
		base.Write(w);

       	// The segment tag comes first, and every property value follows it in order.
       	w.Values.Add("PO1");
		w.Values.Add(AssignedIdentification);
		w.Values.Add(QuantityOrdered);
		w.Values.Add(UnitOrBasisForMeasurementCode);
		w.Values.Add(UnitPrice);
		w.Values.Add(BasisOfUnitPriceCode);
		// Ten pairs in a row: each qualifier says what kind of number the ID right after it is, so
		// the two in a pair must stay together.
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

        // Unset properties are still added as null values, so the positions of the later elements
        // never shift.
        WriteToBuffer(w);
    }

	/// <summary>
	/// Maps each element to its property by index through EPO1. A short segment leaves its later
	/// pairs as they were before.
	/// </summary>
	public override void Load(LightWeightSegment segment)
    {
        for (int index = 0; index < segment.Elements.Count; index++)
		{
			LightWeightElement element = segment.Elements[index];

			switch (index)
			{
				case (int)EPO1.AssignedIdentification:
					AssignedIdentification = GetValue(element);
					break;
				case (int)EPO1.QuantityOrdered:
					QuantityOrdered = GetValue(element);
					break;
				case (int)EPO1.UnitOrBasisForMeasurementCode:
					UnitOrBasisForMeasurementCode = GetValue(element);
					break;
				case (int)EPO1.UnitPrice:
					UnitPrice = GetValue(element);
					break;
				case (int)EPO1.BasisOfUnitPriceCode:
					BasisOfUnitPriceCode = GetValue(element);
					break;
				// Qualifier and ID positions alternate from here on, one pair after another, up to
				// the tenth pair.
				case (int)EPO1.ProductServiceIDQualifier:
					ProductServiceIDQualifier = GetValue(element);
					break;
				case (int)EPO1.ProductServiceID:
					ProductServiceID = GetValue(element);
					break;
				case (int)EPO1.ProductServiceIDQualifier1:
					ProductServiceIDQualifier1 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceID1:
					ProductServiceID1 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceIDQualifier2:
					ProductServiceIDQualifier2 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceID2:
					ProductServiceID2 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceIDQualifier3:
					ProductServiceIDQualifier3 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceID3:
					ProductServiceID3 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceIDQualifier4:
					ProductServiceIDQualifier4 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceID4:
					ProductServiceID4 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceIDQualifier5:
					ProductServiceIDQualifier5 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceID5:
					ProductServiceID5 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceIDQualifier6:
					ProductServiceIDQualifier6 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceID6:
					ProductServiceID6 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceIDQualifier7:
					ProductServiceIDQualifier7 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceID7:
					ProductServiceID7 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceIDQualifier8:
					ProductServiceIDQualifier8 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceID8:
					ProductServiceID8 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceIDQualifier9:
					ProductServiceIDQualifier9 = GetValue(element);
					break;
				case (int)EPO1.ProductServiceID9:
					ProductServiceID9 = GetValue(element);
					break;
				// Positions beyond the tenth pair are ignored and are lost when the segment is
				// written again.
				default:
					break;
			}
		}
    }
}
