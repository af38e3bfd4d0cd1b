using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>150</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Receipt Disposition</para>
    /// <para>To provide overe, shortage, and other exception data specific to a pupblished product</para>
    /// </summary>
    public class G19 : DocumentSegment
    {
        /// <summary>
        /// G19 holds nine elements covering shipped quantity, difference, status and reason codes,
        /// and product identifiers.
        /// </summary>
        public G19()
        {
            Name = "G19";
        }
        /// <summary>
        /// <para>330</para>
        /// <para>Required</para>
        /// <para>N0 1/15</para>
        /// <para>Quantity</para>
        /// <para>Numeric value of quantity</para>
        /// <para>--</para>
        /// </summary>
        public string NumberOfUnitsShipped { get; set; }

		/// <summary>
		/// <para>355</para>
		/// <para>Required</para>
		/// <para>ID 2/2</para>
		/// <para>Unit or Basis for Measurement Code</para>
		/// <para>Code specifying the units in which a value is being expressed, or manner in which a measurement has been taken </para>
		/// </summary>
		public string UnitOrBasisForMeasurementCode { get; set; }

		/// <summary>
		/// <para>383</para>
		/// <para>Situational</para>
		/// <para>N0 1/15</para>
		/// <para>Quantity Difference</para>
		/// <para>Numeric value of the difference between the quantities compared</para>
		/// <para>--</para>
		/// </summary>
		public string QuantityDifference { get; set; }

		/// <summary>
		/// <para>623</para>
		/// <para>Required</para>
		/// <para>ID 2/3</para>
		/// <para>Shipment/Order Status Code</para>
		/// <para>Code specifying the version, release, industry or company subrelease of a transaction set</para>
		/// </summary>
		public string ShipmentOrderStatusCode { get; set; }

		/// <summary>
		/// <para>1585</para>
		/// <para>Optional</para>
		/// <para>ID 2/2</para>
		/// <para>Price Reason Code</para>
		/// <para>Code indicating the reason for a special price</para>
		/// </summary>
		public string PriceReasonCode { get; set; }

		/// <summary>
		/// <para>633</para>
		/// <para>Situational</para>
		/// <para>ID 1/3</para>
		/// <para>Terms Exception Code</para>
		/// <para>Code identifying a reason for an exception to a term</para>
		/// </summary>
		public string TermsExceptionCode { get; set; }

		/// <summary>
		/// <para>UN</para>
		/// <para>X SE</para>
		/// <para>X  P</para>
		/// <para>X  EN</para>
		/// <para>N0 1/14</para>
		/// <para>UPC Case Code</para>
		/// <para>Universal Product Code identifying the industry product code at the case level.</para>
		/// </summary>
		public string UPCCaseCode { get; set; }

		/// <summary>
		/// <para>235</para>
		/// <para>X SE</para>
		/// <para>X P</para>
		/// <para>X EN</para>
		/// <para>ID 2/2</para>
		/// <para>Product/Service ID Qualifier</para>
		/// <para>Code identifying the type/source of the descriptive number used in Product/Service ID (234)</para>
		/// </summary>
		public string ProductServiceIDQualifier { get; set; }

		/// <summary>
		/// <para>234</para>
		/// <para>X SE</para>
		/// <para>X P</para>
		/// <para>X EN</para>
		/// <para>AN 1/48</para>
		/// <para>Product/Service ID</para>
		/// <para>Identifying number for a product or service</para>
		/// </summary>
		public string ProductServiceID { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G19");
			w.Values.Add(NumberOfUnitsShipped);
			// The unit code follows NumberOfUnitsShipped and applies to that quantity.
			w.Values.Add(UnitOrBasisForMeasurementCode);
			w.Values.Add(QuantityDifference);
			// The status code sits at position 4 of the output, after the optional
			// QuantityDifference, which must still be added when empty.
			w.Values.Add(ShipmentOrderStatusCode);
			w.Values.Add(PriceReasonCode);
			w.Values.Add(TermsExceptionCode);
			// The UPC case code comes before the qualifier and ID pair; all three stay at the end
			// in this order.
			w.Values.Add(UPCCaseCode);
			w.Values.Add(ProductServiceIDQualifier);
			w.Values.Add(ProductServiceID);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Indexes 0 to 8 map one to one with the order in Write; a short segment leaves the
        /// trailing product fields as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						NumberOfUnitsShipped = GetValue(thiselement);
						break;
                    case 1:
						UnitOrBasisForMeasurementCode = GetValue(thiselement);
						break;
                    case 2:
						QuantityDifference = GetValue(thiselement);
						break;
                    case 3:
						ShipmentOrderStatusCode = GetValue(thiselement);
						break;
                    case 4:
						PriceReasonCode = GetValue(thiselement);
						break;
                    case 5:
						TermsExceptionCode = GetValue(thiselement);
						break;
                    // Index 6 is the case code, and indexes 7 and 8 are the qualifier with its
                    // product ID.
                    case 6:
						UPCCaseCode = GetValue(thiselement);
						break;
                    case 7:
						ProductServiceIDQualifier = GetValue(thiselement);
						break;
                    case 8:
						ProductServiceID = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
