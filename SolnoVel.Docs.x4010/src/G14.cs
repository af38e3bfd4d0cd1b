namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>090</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Service Promotion Allowance Or Charge Information</para>
    /// <para>To provide information relative to Service Promotion Allowance and Charge Codes.'S'Service Promotion Allowance</para>
    /// </summary>
    public class G14 : DocumentSegment
    {
        /// <summary>
        /// G14 holds a service, promotion, allowance or charge identifier and its code, two
        /// elements.
        /// </summary>
        public G14()
        {
            Name = "G14";
        }
        /// <summary>
        /// <para>331</para>
        /// <para>Required</para>
        /// <para>AN 1/15</para>
        /// <para>Seller's Service Promotion Allowance or Charge Identifier</para>
        /// </summary>
        public string ServicePromotionAllowanceOrCharge { get; set; }

		/// <summary>
		/// <para>1301</para>
		/// <para>Required</para>
		/// <para>ID 3/3</para>
		/// <para>Service, Promotion, Allowance, or Charge Code</para>
		/// <para>Code indicating agreement of Service, Promotion, Allowance, or Charge</para>
		/// <para>S</para>
		/// </summary>
		public string ServicePromotionAllowanceOrChargeCode { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G14");
			// The identifier comes before its code; Load reads them back at indexes 0 and 1.
			w.Values.Add(ServicePromotionAllowanceOrCharge);
			w.Values.Add(ServicePromotionAllowanceOrChargeCode);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Only the first two elements are read; any extras are dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						ServicePromotionAllowanceOrCharge = GetValue(thiselement);
						break;
                    case 1:
						ServicePromotionAllowanceOrChargeCode = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
