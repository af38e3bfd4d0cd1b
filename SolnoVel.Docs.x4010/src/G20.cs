namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>170</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Marketing Information Options</para>
    /// <para>To communicate number of items in a pack, size in ounces, weight and/or volume (per retail size item), color, and inner pack quantity.</para>
    /// </summary>
    public class G20 : DocumentSegment
    {
        /// <summary>
        /// G20 holds nine elements; it carries three unit codes, each placed right after the
        /// measure it qualifies.
        /// </summary>
        public G20()
        {
            Name = "G20";
        }
        /// <summary>
        /// <para>356</para>
        /// <para>Preferred</para>
        /// <para>N0 1/6</para>
        /// <para>Pack</para>
        /// <para>Pack Quantity</para>
        /// <para>--</para>
        /// </summary>
        public string Pack { get; set; }

		/// <summary>
		/// <para>1673</para>
		/// <para>Preferred</para>
		/// <para>N 1/9</para>
		/// <para>Size</para>
		/// <para>Size Description</para>
		/// </summary>
		public string Size { get; set; }

		/// <summary>
		/// <para>355</para>
		/// <para>Preferred</para>
		/// <para>ID 2/2</para>
		/// <para>Unit or Basis for Measurement Code</para>
		/// <para>Code specifying the units in which a value is being expressed, or manner in which a measurement has been taken </para>
		/// <para>--</para>
		/// </summary>
		public string UnitOrBasisForMeasurementCode { get; set; }

		/// <summary>
		/// <para>81</para>
		/// <para>Preferred</para>
		/// <para>N3 1/10</para>
		/// <para>Weight</para>
		/// <para>Numeric value of weight</para>
		/// <para>--</para>
		/// </summary>
		public string Weight { get; set; }

		/// <summary>
		/// <para>355</para>
		/// <para>Preferred</para>
		/// <para>ID 2/2</para>
		/// <para>Unit or Basis for Measurement Code</para>
		/// <para>Code specifying the units in which a value is being expressed, or manner in which a measurement has been taken </para>
		/// <para>--</para>
		/// </summary>
		public string UnitOrBasisForMeasurementCode1 { get; set; }

		/// <summary>
		/// <para>1297</para>
		/// <para>Preferred</para>
		/// <para>R 1/10</para>
		/// <para>Volume</para>
		/// <para>Numeric value of volume</para>
		/// <para>--</para>
		/// </summary>
		public string Volume { get; set; }

		/// <summary>
		/// <para>355</para>
		/// <para>Preferred</para>
		/// <para>ID 2/2</para>
		/// <para>Unit or Basis for Measurement Code</para>
		/// <para>Code specifying the units in which a value is being expressed, or manner in which a measurement has been taken </para>
		/// <para>--</para>
		/// </summary>
		public string UnitOrBasisForMeasurementCode2 { get; set; }

		/// <summary>
		/// <para>752</para>
		/// <para>Preferred</para>
		/// <para>AN 1/15</para>
		/// <para>Color</para>
		/// <para>The established name or symbol of a color as defined by an industry standard or previous agreement by the parties</para>
		/// <para>VALUES: Max length of 15 alphanumeric characters</para>
		/// </summary>
		public string Color { get; set; }

		/// <summary>
		/// <para>356</para>
		/// <para>Preferred</para>
		/// <para>N0 1/6</para>
		/// <para>Pack</para>
		/// <para>Pack Quantity</para>
		/// <para>--</para>
		/// </summary>
		public string InnerPack { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G20");
			w.Values.Add(Pack);
			w.Values.Add(Size);
			// This first unit code belongs to Size, the second to Weight and the third to Volume;
			// reordering any of them mixes up the units.
			w.Values.Add(UnitOrBasisForMeasurementCode);
			w.Values.Add(Weight);
			w.Values.Add(UnitOrBasisForMeasurementCode1);
			w.Values.Add(Volume);
			w.Values.Add(UnitOrBasisForMeasurementCode2);
			w.Values.Add(Color);
			// InnerPack is last and separate from Pack at position 1, though both are pack
			// quantities.
			w.Values.Add(InnerPack);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Indexes 2, 4 and 6 are the three unit codes; keep them in step with Write.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						Pack = GetValue(thiselement);
						break;
                    case 1:
						Size = GetValue(thiselement);
						break;
                    case 2:
						UnitOrBasisForMeasurementCode = GetValue(thiselement);
						break;
                    case 3:
						Weight = GetValue(thiselement);
						break;
                    case 4:
						UnitOrBasisForMeasurementCode1 = GetValue(thiselement);
						break;
                    case 5:
						Volume = GetValue(thiselement);
						break;
                    case 6:
						UnitOrBasisForMeasurementCode2 = GetValue(thiselement);
						break;
                    case 7:
						Color = GetValue(thiselement);
						break;
                    case 8:
						InnerPack = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
