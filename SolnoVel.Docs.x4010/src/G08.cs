namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>110</para>															
    /// <para>Situational</para>														
    /// <para>NA</para>  
    /// <para>Pallet Summary</para>
    /// <para>To report pallet quantities and taggage received/contested</para>
    /// </summary>
    public class G08 : DocumentSegment
    {
        /// <summary>
        /// G08 holds three pallet quantities and a condition code, four elements in all.
        /// </summary>
        public G08()
        {
            Name = "G08";
        }
        /// <summary>
        /// <para>394</para>
        /// <para>Required</para>
        /// <para>N0 1/10</para>
        /// <para>Quantity of Pallets Received</para>
        /// <para>Quantity of pallets received</para>
        /// </summary>
        public string QuantityOfPalletsReceived { get; set; }

		/// <summary>
		/// <para>395</para>
		/// <para>Required</para>
		/// <para>N0 1/10</para>
		/// <para>Quantity of Pallets Returned</para>
		/// <para>Quantity of pallets returned</para>
		/// </summary>
		public string QuantityOfPalletsReturned { get; set; }

		/// <summary>
		/// <para>396</para>
		/// <para>Required</para>
		/// <para>N0 1/10</para>
		/// <para>Quantity Contested</para>
		/// <para>Quantity contested</para>
		/// </summary>
		public string QuantityContested { get; set; }

		/// <summary>
		/// <para>397</para>
		/// <para>Situational</para>
		/// <para>ID 1/3</para>
		/// <para>Receiving Condition Code</para>
		/// <para>Code indicating condition received</para>
		/// </summary>
		public string ReceivingConditionCode { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G08");
			// The quantities are kept as strings, so no numeric check or conversion happens on the
			// way out.
			w.Values.Add(QuantityOfPalletsReceived);
			w.Values.Add(QuantityOfPalletsReturned);
			w.Values.Add(QuantityContested);
			w.Values.Add(ReceivingConditionCode);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Extra elements beyond index 3 fall through the switch and are dropped without notice.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    // Each case maps one element index to one property; the numbers must stay in
                    // step with the order in Write.
                    case 0:
						QuantityOfPalletsReceived = GetValue(thiselement);
						break;
                    case 1:
						QuantityOfPalletsReturned = GetValue(thiselement);
						break;
                    case 2:
						QuantityContested = GetValue(thiselement);
						break;
                    case 3:
						ReceivingConditionCode = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
