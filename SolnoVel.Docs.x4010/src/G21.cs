namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>180</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Measurement Identifier</para>
    /// <para>To identify the method of measure by which the reporting agency measure-person, display or shelf-report this data.</para>
    /// </summary>
    public class G21 : DocumentSegment
    {
        /// <summary>
        /// G21 holds nine elements covering the authorize code, date, two UPC codes, packs, price
        /// and a product ID pair.
        /// </summary>
        public G21()
        {
            Name = "G21";
        }
        /// <summary>
        /// <para>75</para>
        /// <para>Required</para>
        /// <para>ID 2/2</para>
        /// <para>Authorize/De-Authorize Code</para>
        /// <para>Authorization action to be performed. P Product / possibly an item that is not currently authorized by a retailer, but should be.</para>
        /// </summary>
        public string AuthorizeDeAuthorizeCode { get; set; }

		/// <summary>
		/// <para>373</para>
		/// <para>Required</para>
		/// <para>DT 8/8</para>
		/// <para>Date</para>
		/// <para>ALL DATES DD/MM/CCYY Date (CCYYMMDD)</para>
		/// </summary>
		public string Date { get; set; }

		/// <summary>
		/// <para>EN</para>
		/// <para>Required</para>
		/// <para>N0 1/14</para>
		/// <para>UPC/EAN Consumer Package Code</para>
		/// <para>Universal Product Code identifying the industry product code at the consumer package level.</para>
		/// </summary>
		public string UPCEANConsumerPackageCode { get; set; }

		/// <summary>
		/// <para>UN</para>
		/// <para>Required</para>
		/// <para>N0 1/14</para>
		/// <para>UPC Case Code</para>
		/// <para>Universal Product Code identifying the industry product code at the case level.</para>
		/// </summary>
		public string UPCCaseCode { get; set; }

		/// <summary>
		/// <para>356</para>
		/// <para>Preferred</para>
		/// <para>N0 1/6</para>
		/// <para>Pack</para>
		/// <para>Pack Quantity</para>
		/// </summary>
		public string Pack { get; set; }

		/// <summary>
		/// <para>212</para>
		/// <para>Preferred</para>
		/// <para>N2 1/10</para>
		/// <para>Unit Price</para>
		/// <para>Price per unit of product or service (excluding tax)</para>
		/// </summary>
		public string UnitPrice { get; set; }

		/// <summary>
		/// <para>235</para>
		/// <para>Required</para>
		/// <para>ID 2/2</para>
		/// <para>Product/Service ID Qualifier</para>
		/// <para>Code identifying the type/source of the descriptive number used in Product/Service ID (234)</para>
		/// </summary>
		public string ProductServiceIDQualifier { get; set; }

		/// <summary>
		/// <para>234</para>
		/// <para>Required</para>
		/// <para>AN 1/48</para>
		/// <para>Product/Service ID</para>
		/// <para>Identifying number for a product or service</para>
		/// <para>Indicies to Columns 12-25 on Scan DataV UPC Processing Rules</para>
		/// </summary>
		public string ProductServiceID { get; set; }

		/// <summary>
		/// <para>356</para>
		/// <para>Preferred</para>
		/// <para>N0 1/6</para>
		/// <para>Pack</para>
		/// <para>Pack Quantity</para>
		/// </summary>
		public string InnerPack { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G21");
			w.Values.Add(AuthorizeDeAuthorizeCode);
			// The date is passed on as text with no format check or conversion.
			w.Values.Add(Date);
			// The consumer package code comes before the case code; both are plain strings here.
			w.Values.Add(UPCEANConsumerPackageCode);
			w.Values.Add(UPCCaseCode);
			w.Values.Add(Pack);
			w.Values.Add(UnitPrice);
			// The qualifier goes directly before the ID it qualifies.
			w.Values.Add(ProductServiceIDQualifier);
			w.Values.Add(ProductServiceID);
			w.Values.Add(InnerPack);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Indexes 0 to 8 mirror the order in Write; Pack at index 4 and InnerPack at index 8 are
        /// separate fields.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						AuthorizeDeAuthorizeCode = GetValue(thiselement);
						break;
                    case 1:
						Date = GetValue(thiselement);
						break;
                    case 2:
						UPCEANConsumerPackageCode = GetValue(thiselement);
						break;
                    case 3:
						UPCCaseCode = GetValue(thiselement);
						break;
                    case 4:
						Pack = GetValue(thiselement);
						break;
                    case 5:
						UnitPrice = GetValue(thiselement);
						break;
                    case 6:
						ProductServiceIDQualifier = GetValue(thiselement);
						break;
                    case 7:
						ProductServiceID = GetValue(thiselement);
						break;
                    case 8:
						InnerPack = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
