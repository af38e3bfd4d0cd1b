using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>010</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Shipment Level Indicator</para>
    /// <para>To indicate type of shipment and special shipment information</para>
    /// </summary>
    public class G1 : DocumentSegment
    {
        /// <summary>
        /// G1 holds the shipment type and two special indicator codes.
        /// </summary>
        public G1()
        {
            Name = "G1";
        }
        /// <summary>
        /// <para>642</para>
        /// <para>Required</para>
        /// <para>ID 1/3</para>
        /// <para>Shipment Type Code</para>
        /// <para>Code identifying the type of shipment</para>
        /// </summary>
        public string ShipmentTypeCode { get; set; }

		/// <summary>
		/// <para>634</para>
		/// <para>Situational</para>
		/// <para>AN 1/30</para>
		/// <para>Special Indicator Code</para>
		/// <para>Special shipment information</para>
		/// </summary>
		public string SpecialIndicatorCode { get; set; }

		/// <summary>
		/// <para>635</para>
		/// <para>Optional</para>
		/// <para>AN 1/30</para>
		/// <para>Special Indicator Code</para>
		/// <para>Special shipment information</para>
		/// </summary>
		public string SpecialIndicatorCode1 { get; set; }								
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G1");
			w.Values.Add(ShipmentTypeCode);
			// The two indicator codes go out in this order, and Load reads them back by the same
			// positions, 1 and 2.
			w.Values.Add(SpecialIndicatorCode);
			w.Values.Add(SpecialIndicatorCode1);
			WriteToBuffer(w);
        }


        /// <summary>
        /// A segment with only the type code leaves both indicator properties untouched.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						ShipmentTypeCode = GetValue(thiselement);
						break;
                    case 1:
						SpecialIndicatorCode = GetValue(thiselement);
						break;
                    case 2:
						SpecialIndicatorCode1 = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
