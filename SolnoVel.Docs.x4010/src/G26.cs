using System.Linq;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>240</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Purchasing Information</para>
    /// <para>To provide Purchasing Information about the product and related conditions</para>
    /// </summary>
    public class G26 : DocumentSegment
    {
        /// <summary>
        /// G26 holds a price condition, a date qualifier and date, a quantity basis, a quantity and
        /// its unit code.
        /// </summary>
        public G26()
        {
            Name = "G26";
        }
        /// <summary>
        /// <para>431</para>
        /// <para>Required</para>
        /// <para>ID 3/3</para>
        /// <para>Price Condition Code</para>
        /// <para>Code to indicate an allowance, charge, or promotion.</para>
        /// <para>SN0 - Temporary Change in Unit Retail / SN3 - Unit Retail Price Reduction with Specific Effective Period / SN5 - Advance. PROMOTIONAL PRICE VALUE</para>
        /// </summary>
        public string PriceConditionCode { get; set; }

		/// <summary>
		/// <para>374</para>
		/// <para>Situational</para>
		/// <para>ID 3/3</para>
		/// <para>Date/Time Qualifier</para>
		/// <para>Code specifying type of date or time, or both date and time</para>
		/// <para>010 - Allowance effective start date / 011 - Effective from date</para>
		/// </summary>
		public string DateQualifier { get; set; }

		/// <summary>
		/// <para>373</para>
		/// <para>Situational</para>
		/// <para>DT 8/8</para>
		/// <para>Date</para>
		/// <para>ALL DATES DD/MM/CCYY Date (CCYYMMDD)</para>
		/// </summary>
		public string Date { get; set; }

		/// <summary>
		/// <para>52</para>
		/// <para>Required</para>
		/// <para>ID 2/2</para>
		/// <para>Quantity Basis</para>
		/// <para>Code specifying the application of the allowance, charge, or promotion</para>
		/// </summary>
		public string QuantityBasis { get; set; }

		/// <summary>
		/// <para>380</para>
		/// <para>Required</para>
		/// <para>N0 1/15</para>
		/// <para>Quantity</para>
		/// <para>Numeric value of quantity</para>
		/// <para>--</para>
		/// </summary>
		public string Quantity { get; set; }

		/// <summary>
		/// <para>355</para>
		/// <para>Required</para>
		/// <para>ID 2/2</para>
		/// <para>Unit or Basis for Measurement Code</para>
		/// <para>Code specifying the units in which a value is being expressed, or manner in which a measurement has been taken </para>
		/// </summary>
		public string UnitOrBasisForMeasurementCode { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G26");
			w.Values.Add(PriceConditionCode);
			// The qualifier goes before the date it qualifies; the pair sits at indexes 1 and 2.
			w.Values.Add(DateQualifier);
			w.Values.Add(Date);
			w.Values.Add(QuantityBasis);
			w.Values.Add(Quantity);
			// The unit code comes last and applies to Quantity just before it.
			w.Values.Add(UnitOrBasisForMeasurementCode);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Indexes 0 to 5 mirror the order in Write; extras are ignored and a short segment leaves
        /// the later fields unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						PriceConditionCode = GetValue(thiselement);
						break;
                    case 1:
						DateQualifier = GetValue(thiselement);
						break;
                    case 2:
						Date = GetValue(thiselement);
						break;
                    case 3:
						QuantityBasis = GetValue(thiselement);
						break;
                    case 4:
						Quantity = GetValue(thiselement);
						break;
                    case 5:
						UnitOrBasisForMeasurementCode = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
