namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// SCHEDULED PICK-UP DATE – M/ UC 1 US/SS – MESSAGE TYPE NAME: BKGCONF)
	/// </summary>
	public class Y3 : SolnoVel.DocumentSegment
	{
		
		public Y3() 
		{

			base.Name = "Y3";
		}

        /// <summary>
        /// BOOKING NUMBER
        /// </summary>

		public string BookingNumber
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
        /// DATE
        /// </summary>

		public string Date
        {
			 get;
			 set;
        }

        /// <summary>
        /// DATE
        /// </summary>

		public string Date1
        {
			 get;
			 set;
        }

        /// <summary>
        /// STANDARD POINT LOCATION CODE (SPLC)
        /// </summary>

		public string StandardPointLocationCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// PIER NAME
        /// </summary>

		public string PierName
        {
			 get;
			 set;
        }

        /// <summary>
        /// DATE
        /// </summary>

		public string Date2
        {
			 get;
			 set;
        }

        /// <summary>
        /// TIME
        /// </summary>

		public string Time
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
        /// TARIFF SERVICE CODE
        /// </summary>

		public string TariffServiceCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// TIME CODE
        /// </summary>

		public string TimeCode
        {
			 get;
			 set;
        }
        /// <summary>
        /// Writes the tag followed by eleven values. Three dates, Date, Date1 and Date2, share one
        /// label, and only their positions (third, fourth and seventh after the tag) separate them.
        /// Time is written eighth and TimeCode last.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			







			base.Write(w);
			w.Values.Add("Y3");
			w.Values.Add(BookingNumber);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(Date);
			w.Values.Add(Date1);
			w.Values.Add(StandardPointLocationCode);
			w.Values.Add(PierName);
			w.Values.Add(Date2);
			w.Values.Add(Time);
			w.Values.Add(TransportationMethodTypeCode);
			w.Values.Add(TariffServiceCode);
			w.Values.Add(TimeCode);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// Index 2 is Date, index 3 is Date1, index 6 is Date2 and index 10 is TimeCode.
			// Elements beyond index 10 are dropped. Absent elements leave the previous values in
			// place.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   BookingNumber = GetValue(e);
						break;
					case 1:
					   StandardCarrierAlphaCode = GetValue(e);
						break;
					case 2:
					   Date = GetValue(e);
						break;
					case 3:
					   Date1 = GetValue(e);
						break;
					case 4:
					   StandardPointLocationCode = GetValue(e);
						break;
					case 5:
					   PierName = GetValue(e);
						break;
					case 6:
					   Date2 = GetValue(e);
						break;
					case 7:
					   Time = GetValue(e);
						break;
					case 8:
					   TransportationMethodTypeCode = GetValue(e);
						break;
					case 9:
					   TariffServiceCode = GetValue(e);
						break;
					case 10:
					   TimeCode = GetValue(e);
						break;
				}
			}
		}
	}
}
