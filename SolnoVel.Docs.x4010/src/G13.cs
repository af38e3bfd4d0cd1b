namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>080</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Reserve Selling Limits by class of Trade</para>
    /// <para>To communicate reserve selling limits by class of trade</para>
    /// </summary>
    public class G13 : DocumentSegment
    {
        /// <summary>
        /// G13 holds six required elements tying a class of trade to a quantity, a count and a
        /// money amount.
        /// </summary>
        public G13()
        {
            Name = "G13";
        }
        /// <summary>
        /// <para>982</para>
        /// <para>Required</para>
        /// <para>ID 2/2</para>
        /// <para>Class of Trade Code</para>
        /// </summary>
        public string ClassOfTradeCode { get; set; }

		/// <summary>
		/// <para>380</para>
		/// <para>Required</para>
		/// <para>N0 1/15</para>
		/// <para>Quantity</para>
		/// <para>Numeric value of quantity</para>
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

		/// <summary>
		/// <para>450</para>
		/// <para>Required</para>
		/// <para>N0 1/15</para>
		/// <para>Number</para>
		/// <para>Non-monetary amount</para>
		/// </summary>
		public string Number { get; set; }

		/// <summary>
		/// <para>441</para>
		/// <para>Required</para>
		/// <para>N2 1/15</para>
		/// <para>Monetary Amount</para>
		/// <para>Monetary amount</para>
		/// </summary>
		public string MonetaryAmount { get; set; }

		/// <summary>
		/// <para>522</para>
		/// <para>Required</para>
		/// <para>ID 1/3</para>
		/// <para>Amount Qualifier Code</para>
		/// <para>Code to qualify amount</para>
		/// </summary>
		public string AmountQualifierCode { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G13");
			w.Values.Add(ClassOfTradeCode);
			w.Values.Add(Quantity);
			// The unit code follows the quantity it describes; moving either one breaks that
			// pairing on the receiving side.
			w.Values.Add(UnitOrBasisForMeasurementCode);
			w.Values.Add(Number);
			// The amount is passed on as text exactly as set; no decimal scaling is done here.
			w.Values.Add(MonetaryAmount);
			w.Values.Add(AmountQualifierCode);
			WriteToBuffer(w);
        }


        /// <summary>
        /// A missing trailing element, such as the amount qualifier, leaves that property at
        /// whatever value it held before.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						ClassOfTradeCode = GetValue(thiselement);
						break;
                    case 1:
						Quantity = GetValue(thiselement);
						break;
                    case 2:
						UnitOrBasisForMeasurementCode = GetValue(thiselement);
						break;
                    case 3:
						Number = GetValue(thiselement);
						break;
                    case 4:
						MonetaryAmount = GetValue(thiselement);
						break;
                    case 5:
						AmountQualifierCode = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
