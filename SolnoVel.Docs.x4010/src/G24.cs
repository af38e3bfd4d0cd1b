namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>210</para>															
    /// <para>Situational</para>														
    /// <para>NA</para>  
    /// <para>Shipment Level Allowance Or Charge Information</para>
    /// <para>To provide information relative to allowance and charge codes at the shipment level'Z' Contract Allowance 'W' Warehouse Direct Allowance 'X' Pallet Quantity Allowance</para>
    /// </summary>
    public class G24 : DocumentSegment
    {
        /// <summary>
        /// G24 carries a single element, the allowance or charge number.
        /// </summary>
        public G24()
        {
            Name = "G24";
        }
        /// <summary>
        /// <para>329</para>
        /// <para>Optional</para>
        /// <para>AN 1/15</para>
        /// <para>Seller's Allowance or Charge Identifier</para>
        /// <para>Number identifying a promotion, deal, allowance, coupon, drawing or sweepstake</para>
        /// </summary>
        public string AllowanceOrChargeNumber { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G24");
			// Only one value follows the tag, so an empty number still gives a segment with one
			// empty element.
			w.Values.Add(AllowanceOrChargeNumber);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Only index 0 is read; any further elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						AllowanceOrChargeNumber = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
