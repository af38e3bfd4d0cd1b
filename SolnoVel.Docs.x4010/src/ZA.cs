/*
 * Holds the eight string elements of a ZA segment, from an activity code through a yes/no response
 * code. Write appends the tag, then the properties in declaration order, and then calls
 * WriteToBuffer. Load assigns parsed elements back by index in the same order. Numbers and dates
 * are kept as text.
 */
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// ACTIVITY–M/ UC SS – MESSAGE TYPE NAME: ACTEQPUPDT/BKGCANCEL/BKGCONF/BKGMODFY/BKGREQ
	/// </summary>
	public class ZA : SolnoVel.DocumentSegment
	{
		
		public ZA() 
		{

			base.Name = "ZA";
		}

        /// <summary>
        /// ACTIVITY CODE
        /// </summary>

		public string ActivityCode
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
        /// UNIT OR BASIS FOR MEASUREMENT CODE
        /// </summary>

		public string UnitOrBasisForMeasurementCode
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
        /// DATE
        /// </summary>

		public string Date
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
        /// YES/NO CONDITION OR RESPONSE CODE
        /// </summary>

		public string YesNoConditionOrResponseCode
        {
			 get;
			 set;
        }
        public override void Write(WriteArguments w)
        {
			







			base.Write(w);
			w.Values.Add("ZA");
			w.Values.Add(ActivityCode);
			// Quantity and its unit code sit at adjacent positions 1 and 2; nothing here ties one
			// to the other or parses the quantity.
			w.Values.Add(Quantity);
			w.Values.Add(UnitOrBasisForMeasurementCode);
			w.Values.Add(DateTimeQualifier);
			w.Values.Add(Date);
			// The reference qualifier and the reference value take positions 5 and 6, in that
			// order.
			w.Values.Add(ReferenceIdentificationQualifier);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(YesNoConditionOrResponseCode);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// The loop covers only the elements present: a four-element segment sets properties
			// through DateTimeQualifier and leaves Date onward unchanged.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   ActivityCode = GetValue(e);
						break;
					case 1:
					   Quantity = GetValue(e);
						break;
					case 2:
					   UnitOrBasisForMeasurementCode = GetValue(e);
						break;
					case 3:
					   DateTimeQualifier = GetValue(e);
						break;
					case 4:
					   Date = GetValue(e);
						break;
					case 5:
					   ReferenceIdentificationQualifier = GetValue(e);
						break;
					case 6:
					   ReferenceIdentification = GetValue(e);
						break;
					case 7:
					   // There is no default case, so elements past index 7 are ignored.
					   YesNoConditionOrResponseCode = GetValue(e);
						break;
				}
			}
		}
	}
}
