/*
 * Holds the ten string elements of a YNQ segment. These are a condition indicator, a yes/no
 * response, a date format qualifier and its value, free-form text fields, and a code list
 * qualifier with an industry code. Write appends the tag and the properties in a fixed order, and
 * Load assigns elements back in that index order. The four text fields share one meaning and are
 * told apart only by position.
 */
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// REQUEST – O/1 – SS
	/// </summary>
	public class YNQ : SolnoVel.DocumentSegment
	{
		
		public YNQ() 
		{

			base.Name = "YNQ";
		}

        /// <summary>
        /// CONDITION INDICATOR
        /// </summary>

		public string ConditionIndicator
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

        /// <summary>
        /// DATE/TIME/PERIOD FORMAT QUALIFIER
        /// </summary>

		public string DateTimePeriodFormatQualifier
        {
			 get;
			 set;
        }

        /// <summary>
        /// DATE, TIME, OR PERIOD
        /// </summary>

		public string DateTimePeriod
        {
			 get;
			 set;
        }

        /// <summary>
        /// FREE-FORM MESSAGE TEXT
        /// </summary>

		public string FreeFormMessageText
        {
			 get;
			 set;
        }

        /// <summary>
        /// FREE-FORM MESSAGE TEXT
        /// </summary>

		public string FreeFormMessageText1
        {
			 get;
			 set;
        }

        /// <summary>
        /// FREE-FORM MESSAGE TEXT
        /// </summary>

		public string FreeFormMessageText2
        {
			 get;
			 set;
        }

        /// <summary>
        /// CODE LIST QUALIFIER CODE
        /// </summary>

		public string CodeListQualifierCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// INDUSTRY CODE
        /// </summary>

		public string IndustryCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// FREE-FORM MESSAGE TEXT
        /// </summary>

		public string FreeFormMessageText3
        {
			 get;
			 set;
        }
        public override void Write(WriteArguments w)
        {
			








			base.Write(w);
			w.Values.Add("YNQ");
			w.Values.Add(ConditionIndicator);
			w.Values.Add(YesNoConditionOrResponseCode);
			// The format qualifier and the date value are written as an adjacent pair, and neither
			// is checked against the other.
			w.Values.Add(DateTimePeriodFormatQualifier);
			w.Values.Add(DateTimePeriod);
			// Three text fields take positions 4 to 6, while FreeFormMessageText3 sits apart at
			// position 9, after the industry code.
			w.Values.Add(FreeFormMessageText);
			w.Values.Add(FreeFormMessageText1);
			w.Values.Add(FreeFormMessageText2);
			w.Values.Add(CodeListQualifierCode);
			w.Values.Add(IndustryCode);
			w.Values.Add(FreeFormMessageText3);
			 // Called once, after all ten values have been added.
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// A segment with five elements fills positions 0 to 4, ending at FreeFormMessageText,
			// and leaves the other five properties as they were.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   ConditionIndicator = GetValue(e);
						break;
					case 1:
					   YesNoConditionOrResponseCode = GetValue(e);
						break;
					case 2:
					   DateTimePeriodFormatQualifier = GetValue(e);
						break;
					case 3:
					   DateTimePeriod = GetValue(e);
						break;
					case 4:
					   FreeFormMessageText = GetValue(e);
						break;
					case 5:
					   FreeFormMessageText1 = GetValue(e);
						break;
					case 6:
					   FreeFormMessageText2 = GetValue(e);
						break;
					case 7:
					   CodeListQualifierCode = GetValue(e);
						break;
					case 8:
					   IndustryCode = GetValue(e);
						break;
					case 9:
					   // This is the highest mapped index; any later element has no case and is
					   // dropped.
					   FreeFormMessageText3 = GetValue(e);
						break;
				}
			}
		}
	}
}
