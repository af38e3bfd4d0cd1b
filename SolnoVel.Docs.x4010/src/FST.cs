/*
 * Converts between an FST segment and ten string properties. Write puts the "FST" tag before all
 * ten values, and Load sets them back from element indices 0 to 9. The two dates and the two
 * reference fields rely on fixed positions, so Write and Load must keep the same order.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FST : DocumentSegment
	{
		
		public FST()
		{
			 Name = "FST";
		}		
		
		#region Elements
		public string Quantity { get; set; }
		
		public string ForecastQualifier { get; set; }

		public string ForecastTimingQualifier { get; set; }

		public string Date { get; set; }
		
		public string Date1 { get; set; }
		
		public string DateTimeQualifier { get; set; }
		
		public string Time { get; set; }
		
		public string ReferenceIdentificationQualifier { get; set; }

		public string ReferenceIdentification { get; set; }
		
		public string PlanningScheduleTypeCode { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FST");
			w.Values.Add(Quantity);
			w.Values.Add(ForecastQualifier);
			w.Values.Add(ForecastTimingQualifier);
			// Date is at index 3 and Date1 at index 4. They are followed by DateTimeQualifier at 5
			// and Time at 6, so changing the order of these four calls would misassign all of
			// them.
			w.Values.Add(Date);
			w.Values.Add(Date1);
			w.Values.Add(DateTimeQualifier);
			w.Values.Add(Time);
			// The reference qualifier is at index 7, immediately before ReferenceIdentification at
			// 8.
			w.Values.Add(ReferenceIdentificationQualifier);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(PlanningScheduleTypeCode);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// Only cases 0 to 9 exist. A segment that stops after index 4 leaves
				// DateTimeQualifier through PlanningScheduleTypeCode untouched, and any element
				// past index 9 is discarded.
				switch (i)
				{
					case 0:
						Quantity = GetValue(element);
						break;
					case 1:
						ForecastQualifier = GetValue(element);
						break;
					case 2:
						ForecastTimingQualifier = GetValue(element);
						break;
					case 3:
						Date = GetValue(element);
						break;
					case 4:
						Date1 = GetValue(element);
						break;
					case 5:
						DateTimeQualifier = GetValue(element);
						break;
					case 6:
						Time = GetValue(element);
						break;
					case 7:
						ReferenceIdentificationQualifier = GetValue(element);
						break;
					case 8:
						ReferenceIdentification = GetValue(element);
						break;
					case 9:
						PlanningScheduleTypeCode = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
