namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>220</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Shipment Level Payment Method - 2nd EFT</para>
    /// <para>To provide the method of payment for the following orders</para>
    /// </summary>
    public class G25 : DocumentSegment
    {
        /// <summary>
        /// G25 holds the payment method, an FOB point code and the FOB point name.
        /// </summary>
        public G25()
        {
            Name = "G25";
        }
        /// <summary>
        /// <para>146</para>
        /// <para>Required</para>
        /// <para>AN 1/2</para>
        /// <para>Shipment Method of Payment</para>
        /// <para>Code identifying the payment method for shipment costs</para>
        /// </summary>
        public string ShipmentMethodOfPayment { get; set; }

		/// <summary>
		/// <para>309</para>
		/// <para>Required</para>
		/// <para>ID 2/2</para>
		/// <para>FOB Point Code</para>
		/// <para>Code identifying where FOB occurs</para>
		/// </summary>
		public string FOBPointCode { get; set; }

		/// <summary>
		/// <para>309</para>
		/// <para>Required</para>
		/// <para>AN 1/30</para>
		/// <para>FOB Point</para>
		/// <para>Name (free-form) that identifies the FOB Point Code</para>
		/// </summary>
		public string FOBPoint { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G25");
			w.Values.Add(ShipmentMethodOfPayment);
			// The code comes before the free-form FOB point it describes.
			w.Values.Add(FOBPointCode);
			w.Values.Add(FOBPoint);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Indexes 0 to 2 match the order in Write; missing elements leave their properties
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
						ShipmentMethodOfPayment = GetValue(thiselement);
						break;
                    case 1:
						FOBPointCode = GetValue(thiselement);
						break;
                    case 2:
						FOBPoint = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
