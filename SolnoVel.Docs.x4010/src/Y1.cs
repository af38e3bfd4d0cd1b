namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// ROUTE INFORMATION– M/1 – SS INBOUND ROUTE AND PICKUP/DELIVERY– MESSAGE TYPE NAME: INBRTERM/IFTRA/QVRNOTIF
	/// </summary>
	public class Y1 : SolnoVel.DocumentSegment
	{
		
		public Y1() 
		{

			base.Name = "Y1";
		}

        /// <summary>
        /// SAILING/FLIGHT: DATE ESTIMATED AT FIRST PORT OF UNLOADING
        /// </summary>

		public string SailingFlightDateEstimated
        {
			 get;
			 set;
        }

        /// <summary>
        /// DATE
        /// </summary>

		public string Date
        {
			 get;
			 set;
        }

        /// <summary>
        /// STANDARD CARRIER ALPHA CODE (SCAC)
        /// </summary>

		public string StandardCarrierAlphaCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// TRANSPORTATION METHOD/TYPE CODE
        /// </summary>

		public string TransportationMethodTypeCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// ENTITY IDENTIFIER CODE
        /// </summary>

		public string EntityIdentifierCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// CITY NAME
        /// </summary>

		public string CityName
        {
			 get;
			 set;
        }

        /// <summary>
        /// STATE OR PROVINCE CODE
        /// </summary>

		public string StateOrProvinceCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// TARIFF SERVICE CODE
        /// </summary>

		public string TariffServiceCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// DATE/TIME QUALIFIER
        /// </summary>

		public string DateTimeQualifier
        {
			 get;
			 set;
        }
        /// <summary>
        /// Writes the tag followed by nine values. The estimated sailing date comes first, ahead of
        /// the plain Date. Load relies on this exact order, so inserting a field anywhere shifts
        /// every later field, both when writing and when reading.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			








			base.Write(w);
			w.Values.Add("Y1");
			w.Values.Add(SailingFlightDateEstimated);
			w.Values.Add(Date);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(TransportationMethodTypeCode);
			w.Values.Add(EntityIdentifierCode);
			w.Values.Add(CityName);
			w.Values.Add(StateOrProvinceCode);
			w.Values.Add(TariffServiceCode);
			w.Values.Add(DateTimeQualifier);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// Index 0 is SailingFlightDateEstimated and index 8 is DateTimeQualifier. Elements
			// beyond index 8 are skipped. A segment with fewer elements leaves the trailing
			// properties unchanged instead of setting them to null.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   SailingFlightDateEstimated = GetValue(e);
						break;
					case 1:
					   Date = GetValue(e);
						break;
					case 2:
					   StandardCarrierAlphaCode = GetValue(e);
						break;
					case 3:
					   TransportationMethodTypeCode = GetValue(e);
						break;
					case 4:
					   EntityIdentifierCode = GetValue(e);
						break;
					case 5:
					   CityName = GetValue(e);
						break;
					case 6:
					   StateOrProvinceCode = GetValue(e);
						break;
					case 7:
					   TariffServiceCode = GetValue(e);
						break;
					case 8:
					   DateTimeQualifier = GetValue(e);
						break;
				}
			}
		}
	}
}
