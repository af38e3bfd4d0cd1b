using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>130</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Cost Change</para>
    /// <para>To Identify current and proposed item costs, price brackets, and other information associated with spirit beverage cost changes.</para>
    /// </summary>
    public class G17 : DocumentSegment
    {
        /// <summary>
        /// G17 carries fourteen elements, the longest positional mapping in this group, and
        /// includes two product ID qualifier and value pairs.
        /// </summary>
        public G17()
        {
            Name = "G17";
        }
        /// <summary>
        /// <para>380</para>
        /// <para>Required</para>
        /// <para>N0 1/15</para>
        /// <para>Quantity Invoiced</para>
        /// <para>Numeric value of quantity invoiced</para>
        /// <para>--</para>
        /// </summary>
        public string QuantityInvoiced { get; set; }

		/// <summary>
		/// <para>355</para>
		/// <para>Required</para>
		/// <para>ID 2/2</para>
		/// <para>Unit or Basis for Measurement Code</para>
		/// <para>Code specifying the units in which a value is being expressed, or manner in which a measurement has been taken </para>
		/// </summary>
		public string UnitOrBasisForMeasurementCode { get; set; }

		/// <summary>
		/// <para>212</para>
		/// <para>Required</para>
		/// <para>N2 1/10</para>
		/// <para>Item List Cost</para>
		/// <para>CASE COST</para>
		/// <para>--</para>
		/// </summary>
		public string ItemListCost { get; set; }

		/// <summary>
		/// <para>UN</para>
		/// <para>Required</para>
		/// <para>N0 1/14</para>
		/// <para>UPC Case Code</para>
		/// <para>Universal Product Code identifying the industry product code at the case level.</para>
		/// </summary>
		public string UPCCaseCode { get; set; }

		/// <summary>
		/// <para>235</para>
		/// <para>X SE</para>
		/// <para>Req any P</para>
		/// <para>X EN</para>
		/// <para>ID 2/2</para>
		/// <para>Product/Service ID Qualifier</para>
		/// <para>Code identifying the type/source of the descriptive number used in Product/Service ID (234)</para>
		/// </summary>
		public string ProductServiceIDQualifier { get; set; }

		/// <summary>
		/// <para>234</para>
		/// <para>X SE</para>
		/// <para>Req any P</para>
		/// <para>X EN</para>
		/// <para>AN 1/48</para>
		/// <para>Product/Service ID</para>
		/// <para>Identifying number for a product or service</para>
		/// </summary>
		public string ProductServiceID { get; set; }

		/// <summary>
		/// <para>235</para>
		/// <para>X SE</para>
		/// <para>X  P</para>
		/// <para>X  EN</para>
		/// <para>ID 2/2</para>
		/// <para>Product/Service ID Qualifier</para>
		/// <para>Code identifying the type/source of the descriptive number used in Product/Service ID (234)</para>
		/// </summary>
		public string ProductServiceIDQualifier1 { get; set; }

		/// <summary>
		/// <para>234</para>
		/// <para>X SE</para>
		/// <para>X  P</para>
		/// <para>X  EN</para>
		/// <para>AN 1/48</para>
		/// <para>Product/Service ID</para>
		/// <para>Identifying number for a product or service</para>
		/// </summary>
		public string ProductServiceID1 { get; set; }

		/// <summary>
		/// <para>Price Bracket Identifier</para>
		/// <para>Identifying Number</para>
		/// <para>AN 1/24</para>
		/// <para>Price Bracket Identifier</para>
		/// <para>Alpha or alphanumeric designation</para>
		/// <para>Deferred for V4010</para>
		/// </summary>
		public string PriceBracketIdentifier { get; set; }

		/// <summary>
		/// <para>330</para>
		/// <para>Situational</para>
		/// <para>N0 1/15</para>
		/// <para>Quantity</para>
		/// <para>Numeric value of quantity</para>
		/// <para>--</para>
		/// </summary>
		public string NumberOfUnitsShipped { get; set; }

		/// <summary>
		/// <para>355</para>
		/// <para>Situational</para>
		/// <para>ID 2/2</para>
		/// <para>Unit or Basis for Measurement Code</para>
		/// <para>Code specifying the units in which a value is being expressed, or manner in which a measurement has been taken </para>
		/// </summary>
		public string UnitOrBasisForMeasurementCode1 { get; set; }

		/// <summary>
		/// <para>102</para>
		/// <para>Optional</para>
		/// <para>AN 1/30</para>
		/// <para>Price List Number</para>
		/// <para>Identifying number</para>
		/// <para>Deferred for V4010</para>
		/// </summary>
		public string PriceListNumber { get; set; }

		/// <summary>
		/// <para>103</para>
		/// <para>Optional</para>
		/// <para>AN 1/12</para>
		/// <para>Price List Issue No.</para>
		/// <para>Identifying number</para>
		/// <para>Deferred For V1010</para>
		/// </summary>
		public string PriceListIssueNumber { get; set; }

		/// <summary>
		/// <para>441</para>
		/// <para>Optional</para>
		/// <para>N2 1/15</para>
		/// <para>Monetary Amount</para>
		/// <para>Monetary amount</para>
		/// <para>--</para>
		/// </summary>
		public string MonetaryAmount { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G17");
			// The first unit code applies to QuantityInvoiced and the second,
			// UnitOrBasisForMeasurementCode1, to NumberOfUnitsShipped; each must stay right after
			// its quantity.
			w.Values.Add(QuantityInvoiced);
			w.Values.Add(UnitOrBasisForMeasurementCode);
			w.Values.Add(ItemListCost);
			w.Values.Add(UPCCaseCode);
			// Each qualifier is written directly before its ID, at positions 5 and 6 and then 7
			// and 8 of the output.
			w.Values.Add(ProductServiceIDQualifier);
			w.Values.Add(ProductServiceID);
			w.Values.Add(ProductServiceIDQualifier1);
			w.Values.Add(ProductServiceID1);
			// PriceBracketIdentifier still takes up its slot even when unused, so the elements
			// after it keep their positions.
			w.Values.Add(PriceBracketIdentifier);
			w.Values.Add(NumberOfUnitsShipped);
			w.Values.Add(UnitOrBasisForMeasurementCode1);
			w.Values.Add(PriceListNumber);
			w.Values.Add(PriceListIssueNumber);
			// MonetaryAmount is last, at index 13 in Load.
			w.Values.Add(MonetaryAmount);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Load and Write must list the same fourteen properties in the same order; a gap in one
        /// shifts every later field.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						QuantityInvoiced = GetValue(thiselement);
						break;
                    case 1:
						UnitOrBasisForMeasurementCode = GetValue(thiselement);
						break;
                    case 2:
						ItemListCost = GetValue(thiselement);
						break;
                    case 3:
						UPCCaseCode = GetValue(thiselement);
						break;
                    case 4:
						ProductServiceIDQualifier = GetValue(thiselement);
						break;
                    case 5:
						ProductServiceID = GetValue(thiselement);
						break;
                    // Index 6 starts the second qualifier and ID pair, which fills
                    // ProductServiceIDQualifier1 and ProductServiceID1.
                    case 6:
						ProductServiceIDQualifier1 = GetValue(thiselement);
						break;
                    case 7:
						ProductServiceID1 = GetValue(thiselement);
						break;
                    case 8:
						PriceBracketIdentifier = GetValue(thiselement);
						break;
                    case 9:
						NumberOfUnitsShipped = GetValue(thiselement);
						break;
                    // Index 10 is the second unit code, which belongs with NumberOfUnitsShipped at
                    // index 9.
                    case 10:
						UnitOrBasisForMeasurementCode1 = GetValue(thiselement);
						break;
                    case 11:
						PriceListNumber = GetValue(thiselement);
						break;
                    case 12:
						PriceListIssueNumber = GetValue(thiselement);
						break;
                    case 13:
						MonetaryAmount = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
