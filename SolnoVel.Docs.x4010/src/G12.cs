using System.Linq;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>060</para>															
    /// <para>Situational</para>														
    /// <para>NA</para>  
    /// <para>Measurements</para>
    /// <para>To specify physical measurements of an end product if dimensions or other attributes are changed from the normal</para>
    /// </summary>
    public class G12 : DocumentSegment
    {
        /// <summary>
        /// G12 holds measurement, promotion condition and two position codes, seven elements in
        /// all.
        /// </summary>
        public G12()
        {
            Name = "G12";
        }
        /// <summary>
        /// <para>774</para>
        /// <para>Situational</para>
        /// <para>N0 1/8</para>
        /// <para>Length</para>
        /// <para>Front to back dimension measurement</para>
        /// <para>--</para>
        /// </summary>
        public string Length { get; set; }

		/// <summary>
		/// <para>65</para>
		/// <para>Situational</para>
		/// <para>R 1/9</para>
		/// <para>Width</para>
		/// <para>Side to side dimension measurement</para>
		/// </summary>
		public string Width { get; set; }

		/// <summary>
		/// <para>355</para>
		/// <para>Situational</para>
		/// <para>ID 2/2</para>
		/// <para>Unit or Basis for Measurement Code</para>
		/// <para>Code specifying the units in which a value is being expressed, or manner in which a measurement has been taken </para>
		/// </summary>
		public string UnitOrBasisForMeasurementCode { get; set; }

		/// <summary>
		/// <para>380</para>
		/// <para>Situational</para>
		/// <para>N0 1/15</para>
		/// <para>Quantity</para>
		/// <para>Numeric value of quantity</para>
		/// <para>--</para>
		/// </summary>
		public string Quantity { get; set; }

		/// <summary>
		/// <para>C24801</para>
		/// <para>Optional</para>
		/// <para>ID 2/2</para>
		/// <para>Promotion Condition Code</para>
		/// <para>Code identifying a products promotion condition</para>
		/// </summary>
		public string PromotionConditionCode { get; set; }

		/// <summary>
		/// <para>65-03</para>
		/// <para>Situational</para>
		/// <para>AN 2/4</para>
		/// <para>Promo Position Item #1</para>
		/// <para>Promotional position in the store on a product item</para>
		/// <para>A2; C = Checkout (A2 is for 1st Position Side 1 of Scale Tag.)</para>
		/// </summary>
		public string PositionCode { get; set; }

		/// <summary>
		/// <para>65-05</para>
		/// <para>Situational</para>
		/// <para>AN 2/4</para>
		/// <para>Promo Position Item #2</para>
		/// <para>Promotional position in the store on a product item</para>
		/// <para>A2; C = Checkout (A2 is for 1st Position Side 1 of Scale Tag.)</para>
		/// </summary>
		public string PositionCode1 { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G12");
			w.Values.Add(Length);
			// Width follows Length, and the single unit code after them is shared by the measures
			// before it.
			w.Values.Add(Width);
			w.Values.Add(UnitOrBasisForMeasurementCode);
			w.Values.Add(Quantity);
			w.Values.Add(PromotionConditionCode);
			// The two position codes fill the last two slots; they are stored as plain text with
			// no format check.
			w.Values.Add(PositionCode);
			w.Values.Add(PositionCode1);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Indexes 0 to 6 are mapped; anything past 6 is ignored, and anything missing leaves its
        /// property as it was.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						Length = GetValue(thiselement);
						break;
                    case 1:
						Width = GetValue(thiselement);
						break;
                    case 2:
						UnitOrBasisForMeasurementCode = GetValue(thiselement);
						break;
                    case 3:
						Quantity = GetValue(thiselement);
						break;
                    // Index 4 is the promotion condition code, which sits between the quantity and
                    // the position codes.
                    case 4:
						PromotionConditionCode = GetValue(thiselement);
						break;
                    case 5:
						PositionCode = GetValue(thiselement);
						break;
                    case 6:
						PositionCode1 = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
