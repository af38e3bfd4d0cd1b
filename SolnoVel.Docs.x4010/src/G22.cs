namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>190</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Prepriced Identifier - sent with PO1 or with an SLN0 0003</para>
    /// <para>To identify pre-priced item for which selling price may be changed</para>
    /// </summary>
    public class G22 : DocumentSegment
    {
        /// <summary>
        /// G22 holds the prepriced option, a new price, a multiple, a message and a date.
        /// </summary>
        public G22()
        {
            Name = "G22";
        }
        /// <summary>
        /// <para>1258</para>
        /// <para>Required</para>
        /// <para>ID 1/1</para>
        /// <para>Prepriced Option Code</para>
        /// <para>F for permanent changes:G for warehouse conversions.</para>
        /// </summary>
        public string PrepricedOptionCode { get; set; }

		/// <summary>
		/// <para>212</para>
		/// <para>Required</para>
		/// <para>N2 1/10</para>
		/// <para>Price New/Suggested Retail</para>
		/// <para>Price per unit of product or service (excluding tax)</para>
		/// </summary>
		public string PriceNewSuggestedRetail { get; set; }

		/// <summary>
		/// <para>673</para>
		/// <para>Required</para>
		/// <para>N0 1/9</para>
		/// <para>Multiple</para>
		/// <para>Multiple used for retail pricing</para>
		/// </summary>
		public string MultiplePriceQuantity { get; set; }

		/// <summary>
		/// <para>754</para>
		/// <para>Optional</para>
		/// <para>AN 1/35</para>
		/// <para>Free Form Message</para>
		/// <para>Free-form message text</para>
		/// <para>50%OFF SHELF PRICE </para>
		/// </summary>
		public string FreeFormMessage { get; set; }

		/// <summary>
		/// <para>373</para>
		/// <para>Optional</para>
		/// <para>DT 8/8</para>
		/// <para>Date</para>
		/// <para>ALL DATES DD/MM/CCYY Date (CCYYMMDD)</para>
		/// </summary>
		public string Date { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G22");
			w.Values.Add(PrepricedOptionCode);
			// The price is passed on as the raw string; no decimal handling is done here.
			w.Values.Add(PriceNewSuggestedRetail);
			w.Values.Add(MultiplePriceQuantity);
			w.Values.Add(FreeFormMessage);
			// Date is last, so leaving the message empty still keeps the date at position 5.
			w.Values.Add(Date);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Indexes 0 to 4 match the order in Write; a shorter segment leaves the later fields
        /// unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						PrepricedOptionCode = GetValue(thiselement);
						break;
                    case 1:
						PriceNewSuggestedRetail = GetValue(thiselement);
						break;
                    case 2:
						MultiplePriceQuantity = GetValue(thiselement);
						break;
                    case 3:
						FreeFormMessage = GetValue(thiselement);
						break;
                    case 4:
						Date = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
