namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>140</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Product Information</para>
    /// <para>To communicate additional item information such as length, width, height, fill, measurements, etc</para>
    /// </summary>
    public class G18 : DocumentSegment
    {
        /// <summary>
        /// G18 holds an entity code, an industry code, a length and its unit code.
        /// </summary>
        public G18()
        {
            Name = "G18";
        }
        /// <summary>
        /// <para>98</para>
        /// <para>Required</para>
        /// <para>ID 2/3</para>
        /// <para>Entity Identifier Code</para>
        /// <para>Code identifying an organizational entity, a physical location, property or an individual</para>
        /// <para>NA = Nesting</para>
        /// </summary>
        public string EntityIdentifierCode { get; set; }

		/// <summary>
		/// <para>1032</para>
		/// <para>Required</para>
		/// <para>ID 2/15</para>
		/// <para>Industry Code</para>
		/// <para>Code identifying a type of agreement</para>
		/// <para>THPS = Transparent Shelf</para>
		/// </summary>
		public string IndustryCode { get; set; }

		/// <summary>
		/// <para>774</para>
		/// <para>Required</para>
		/// <para>N0 1/8</para>
		/// <para>Length</para>
		/// <para>Front to back dimension measurement</para>
		/// <para>--</para>
		/// </summary>
		public string Length { get; set; }

		/// <summary>
		/// <para>355</para>
		/// <para>Required</para>
		/// <para>ID 2/2</para>
		/// <para>Unit or Basis for Measurement Code</para>
		/// <para>Code specifying the units in which a value is being expressed, or manner in which a measurement has been taken </para>
		/// </summary>
		public string UnitOrBasisForMeasurementCode { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G18");
			w.Values.Add(EntityIdentifierCode);
			w.Values.Add(IndustryCode);
			// Length comes before its unit code; the two are read back as a pair at indexes 2 and
			// 3.
			w.Values.Add(Length);
			w.Values.Add(UnitOrBasisForMeasurementCode);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Elements past index 3 are ignored, and missing ones leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						EntityIdentifierCode = GetValue(thiselement);
						break;
                    case 1:
						IndustryCode = GetValue(thiselement);
						break;
                    case 2:
						Length = GetValue(thiselement);
						break;
                    case 3:
						UnitOrBasisForMeasurementCode = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
