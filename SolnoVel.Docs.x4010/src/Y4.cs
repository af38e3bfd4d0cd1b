namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// AVAILABILITY CONFIRMATION – M/ UC 99 – SS – MESSAGE TYPE NAME: BKGCONF)
	/// </summary>
	public class Y4 : SolnoVel.DocumentSegment
	{
		
		public Y4() 
		{

			base.Name = "Y4";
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
        /// BOOKING NUMBER
        /// </summary>

		public string BookingNumber1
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
        /// STANDARD POINT LOCATION CODE (SPLC)
        /// </summary>

		public string StandardPointLocationCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// NUMBER OF CONTAINERS
        /// </summary>

		public string NumberOfContainers
        {
			 get;
			 set;
        }

        /// <summary>
        /// EQUIPMENT TYPE
        /// </summary>

		public string EquipmentType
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
        /// LOCATION QUALIFIER
        /// </summary>

		public string LocationQualifier
        {
			 get;
			 set;
        }

        /// <summary>
        /// LOCATION IDENTIFIER
        /// </summary>

		public string LocationIdentifier
        {
			 get;
			 set;
        }

        /// <summary>
        /// TYPE OF SERVICE CODE
        /// </summary>

		public string TypeOfServiceCode
        {
			 get;
			 set;
        }
        /// <summary>
        /// Writes the tag followed by ten values. BookingNumber and BookingNumber1 share a label
        /// and are told apart only by being first and second. LocationQualifier is written just
        /// before LocationIdentifier. Load expects this order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			








			base.Write(w);
			w.Values.Add("Y4");
			w.Values.Add(BookingNumber);
			w.Values.Add(BookingNumber1);
			w.Values.Add(Date);
			w.Values.Add(StandardPointLocationCode);
			w.Values.Add(NumberOfContainers);
			w.Values.Add(EquipmentType);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(LocationQualifier);
			w.Values.Add(LocationIdentifier);
			w.Values.Add(TypeOfServiceCode);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// Index 0 is BookingNumber, index 1 is BookingNumber1 and index 9 is
			// TypeOfServiceCode. Extra elements are ignored. Properties with no matching element
			// are not reset.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   BookingNumber = GetValue(e);
						break;
					case 1:
					   BookingNumber1 = GetValue(e);
						break;
					case 2:
					   Date = GetValue(e);
						break;
					case 3:
					   StandardPointLocationCode = GetValue(e);
						break;
					case 4:
					   NumberOfContainers = GetValue(e);
						break;
					case 5:
					   EquipmentType = GetValue(e);
						break;
					case 6:
					   StandardCarrierAlphaCode = GetValue(e);
						break;
					case 7:
					   LocationQualifier = GetValue(e);
						break;
					case 8:
					   LocationIdentifier = GetValue(e);
						break;
					case 9:
					   TypeOfServiceCode = GetValue(e);
						break;
				}
			}
		}
	}
}
