namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>160</para>															
    /// <para>Situational</para>														
    /// <para>NA</para>  
    /// <para>Closing Comments</para>
    /// <para>To provide a means for notifying the supplier that shipment will be received and/or closing remarks and instructions</para>
    /// </summary>
    public class G2 : DocumentSegment
    {
        /// <summary>
        /// G2 holds a special indicator code and a free-text description.
        /// </summary>
        public G2()
        {
            Name = "G2";
        }
        /// <summary>
        /// <para>634</para>
        /// <para>Required</para>
        /// <para>AN 1/30</para>
        /// <para>Special Indicator Code</para>
        /// <para>Special shipment information.</para>
        /// <para>17 = Partial shipment</para>
        /// </summary>
        public string SpecialIndicatorCode { get; set; }

		/// <summary>
		/// <para>45-02</para>
		/// <para>Required</para>
		/// <para>AN 1/250</para>
		/// <para>Free-Form Description</para>
		/// <para>Free-form text</para>
		/// </summary>
		public string Description { get; set; }

    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G2");
			// The code comes before the description; Load reads them back at indexes 0 and 1.
			w.Values.Add(SpecialIndicatorCode);
			w.Values.Add(Description);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Only two elements are read; extras are ignored and missing ones leave their properties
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
						SpecialIndicatorCode = GetValue(thiselement);
						break;
                    case 1:
						Description = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
