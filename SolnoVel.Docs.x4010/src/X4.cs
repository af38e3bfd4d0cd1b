/*
 * Carries the seventeen string elements of an X4 segment. Write appends the tag and then the
 * properties in a fixed order ending with TimeCode. Load assigns parsed elements back by index in
 * that same order, so each case number equals the value's place after the tag. Several names recur
 * with a numeric suffix, and only this position keeps each copy distinct. Values are stored and
 * emitted as strings, and nothing here checks quantities, dates or codes.
 */
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// CUSTOMS DECLARATION – 4/1  – IMPORTED RECORD 300  – MESSAGE NAMES: BAYEXIMP,GB300000,GENTNDS
	/// </summary>
	public class X4 : SolnoVel.DocumentSegment
	{
		
		public X4() 
		{

			base.Name = "X4";
		}

        /// <summary>
        /// BILL OF LADING/WAYBILL NUMBER
        /// </summary>

		public string BillOfLadingWaybillNumber
        {
			 get;
			 set;
        }

        /// <summary>
        /// QUANTITY
        /// </summary>

		public string Quantity
        {
			 get;
			 set;
        }

        /// <summary>
        /// CUSTOMS ENTRY TYPE CODE
        /// </summary>

		public string CustomsEntryTypeCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// CUSTOMS ENTRY NUMBER
        /// </summary>

		public string CustomsEntryNumber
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
        /// TIME
        /// </summary>

		public string Time
        {
			 get;
			 set;
        }

        /// <summary>
        /// DISPOSITION CODE
        /// </summary>

		public string DispositionCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// BILL OF LADING/WAYBILL NUMBER
        /// </summary>

		public string BillOfLadingWaybillNumber1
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
        /// STANDARD CARRIER ALPHA CODE (SCAC)
        /// </summary>

		public string StandardCarrierAlphaCode1
        {
			 get;
			 set;
        }

        /// <summary>
        /// EQUIPMENT INITIAL
        /// </summary>

		public string EquipmentInitial
        {
			 get;
			 set;
        }

        /// <summary>
        /// EQUIPMENT NUMBER
        /// </summary>

		public string EquipmentNumber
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
        /// LOCATION IDENTIFIER
        /// </summary>

		public string LocationIdentifier1
        {
			 get;
			 set;
        }

        /// <summary>
        /// REFERENCE IDENTIFICATION QUALIFIER
        /// </summary>

		public string ReferenceIdentificationQualifier
        {
			 get;
			 set;
        }

        /// <summary>
        /// REFERENCE IDENTIFICATION
        /// </summary>

		public string ReferenceIdentification
        {
			 get;
			 set;
        }

        /// <summary>
        /// TIME
        /// </summary>

		public string TimeCode
        {
			 get;
			 set;
        }
        public override void Write(WriteArguments w)
        {
			





			// Runs before the tag is appended, so any values it adds to w.Values come ahead of the
			// tag.
			base.Write(w);
			w.Values.Add("X4");
			// Values are added exactly as held, null included; this method does no trimming,
			// formatting or dropping of empty fields.
			w.Values.Add(BillOfLadingWaybillNumber);
			w.Values.Add(Quantity);
			w.Values.Add(CustomsEntryTypeCode);
			w.Values.Add(CustomsEntryNumber);
			w.Values.Add(Date);
			w.Values.Add(Time);
			w.Values.Add(DispositionCode);
			// This is the second bill of lading number, case 7 in Load; swapping it with the first
			// would change which property receives each value on reload.
			w.Values.Add(BillOfLadingWaybillNumber1);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(StandardCarrierAlphaCode1);
			w.Values.Add(EquipmentInitial);
			w.Values.Add(EquipmentNumber);
			w.Values.Add(LocationIdentifier);
			w.Values.Add(LocationIdentifier1);
			w.Values.Add(ReferenceIdentificationQualifier);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(TimeCode);
			 // Called only after all seventeen values are in place.
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// The loop is bounded by the parsed element count, so a segment shorter than seventeen
			// elements leaves the later properties untouched, and on a fresh instance they stay
			// null.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				// There is no default branch, so elements past index 16 are read but dropped.
				switch(i)
				{
					case 0:
					   BillOfLadingWaybillNumber = GetValue(e);
						break;
					case 1:
					   // Quantity is kept as text exactly as GetValue returns it.
					   Quantity = GetValue(e);
						break;
					case 2:
					   CustomsEntryTypeCode = GetValue(e);
						break;
					case 3:
					   CustomsEntryNumber = GetValue(e);
						break;
					case 4:
					   Date = GetValue(e);
						break;
					case 5:
					   Time = GetValue(e);
						break;
					case 6:
					   DispositionCode = GetValue(e);
						break;
					case 7:
					   BillOfLadingWaybillNumber1 = GetValue(e);
						break;
					case 8:
					   StandardCarrierAlphaCode = GetValue(e);
						break;
					case 9:
					   StandardCarrierAlphaCode1 = GetValue(e);
						break;
					case 10:
					   EquipmentInitial = GetValue(e);
						break;
					case 11:
					   EquipmentNumber = GetValue(e);
						break;
					case 12:
					   LocationIdentifier = GetValue(e);
						break;
					case 13:
					   LocationIdentifier1 = GetValue(e);
						break;
					case 14:
					   ReferenceIdentificationQualifier = GetValue(e);
						break;
					case 15:
					   ReferenceIdentification = GetValue(e);
						break;
					case 16:
					   // This is the last mapped position; a value added after TimeCode in Write
					   // would need its own case here to round-trip.
					   TimeCode = GetValue(e);
						break;
				}
			}
		}
	}
}
