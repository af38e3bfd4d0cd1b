using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>100</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Info about Promotional Coupons</para>
    /// <para>To provide the number of coupons being redeemed for payment and the term of ther coupon</para>
    /// </summary>
    public class G15 : DocumentSegment
    {
        /// <summary>
        /// G15 holds a coupon count, the distribution media code, the coupon type and a
        /// description.
        /// </summary>
        public G15()
        {
            Name = "G15";
        }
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
		/// <para>1102</para>
		/// <para>Optional</para>
		/// <para>ID 1/3</para>
		/// <para>Coupon Distribution Media Code</para>
		/// <para>Code identifying the media used to distribute coupons</para>
		/// </summary>
		public string CouponDistributionMediaCode { get; set; }

		/// <summary>
		/// <para>1109</para>
		/// <para>Situational</para>
		/// <para>ID 1/3</para>
		/// <para>Coupon Type Code</para>
		/// <para>Code indicating the type of coupon</para>
		/// </summary>
		public string CouponTypeCode { get; set; }

		/// <summary>
		/// <para>45-01</para>
		/// <para>Situational</para>
		/// <para>AN 1/250</para>
		/// <para>Free-Form Description</para>
		/// <para>Free-form text</para>
		/// <para>18-DRILL PARM:</para>
		/// </summary>
		public string Description { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G15");
			// Quantity is sent as the raw string; leading zeros or signs pass through unchanged.
			w.Values.Add(Quantity);
			w.Values.Add(CouponDistributionMediaCode);
			w.Values.Add(CouponTypeCode);
			// Description is the last element, so an empty one still leaves the earlier positions
			// unchanged.
			w.Values.Add(Description);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Indexes 0 to 3 match the order in Write; a shorter segment leaves the later properties
        /// untouched.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						Quantity = GetValue(thiselement);
						break;
                    case 1:
						CouponDistributionMediaCode = GetValue(thiselement);
						break;
                    case 2:
						CouponTypeCode = GetValue(thiselement);
						break;
                    case 3:
						Description = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
