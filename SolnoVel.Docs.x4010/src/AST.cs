/*
 * Represents an eleven-field segment: a condition code and a reference, followed by three repeated
 * groups of date, period value and time unit, with suffixes 1 and 2 marking the second and third
 * groups. Load assigns properties by element index, and Write emits the tag and then the same
 * properties in the same order. Moving a property in one method but not the other shifts every
 * later field.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class AST : DocumentSegment
	{
		public AST()
		{
			this.Name = "AST";
		}

		public String YesNoConditionOrResponseCode { get; set; }
		public String ReferenceIdentification { get; set; }
		public String Date { get; set; }
		public String TestPeriodOrIntervalValue { get; set; }
		public String UnitOfTimePeriodOrInterval { get; set; }
		public String Date1 { get; set; }
		public String TestPeriodOrIntervalValue1 { get; set; }
		public String UnitOfTimePeriodOrInterval1 { get; set; }
		public String Date2 { get; set; }
		public String TestPeriodOrIntervalValue2 { get; set; }
		public String UnitOfTimePeriodOrInterval2 { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// The tag goes first so that the eleven property values after it sit in positions
			// matching Load's indexes 0 to 10.
			w.Values.Add("AST");
			w.Values.Add(this.YesNoConditionOrResponseCode);
			w.Values.Add(this.ReferenceIdentification);
			w.Values.Add(this.Date);
			w.Values.Add(this.TestPeriodOrIntervalValue);
			w.Values.Add(this.UnitOfTimePeriodOrInterval);
			w.Values.Add(this.Date1);
			w.Values.Add(this.TestPeriodOrIntervalValue1);
			w.Values.Add(this.UnitOfTimePeriodOrInterval1);
			w.Values.Add(this.Date2);
			w.Values.Add(this.TestPeriodOrIntervalValue2);
			w.Values.Add(this.UnitOfTimePeriodOrInterval2);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				// Example: index 5 is the first field of the second group, Date1. An element list
				// of length 6 sets Date1 and leaves TestPeriodOrIntervalValue1 and every later
				// property unchanged.
				switch (i)
				{
					case 0:
						this.YesNoConditionOrResponseCode = this.GetValue(element);
						break;
					case 1:
						this.ReferenceIdentification = this.GetValue(element);
						break;
					case 2:
						this.Date = this.GetValue(element);
						break;
					case 3:
						this.TestPeriodOrIntervalValue = this.GetValue(element);
						break;
					case 4:
						this.UnitOfTimePeriodOrInterval = this.GetValue(element);
						break;
					case 5:
						this.Date1 = this.GetValue(element);
						break;
					case 6:
						this.TestPeriodOrIntervalValue1 = this.GetValue(element);
						break;
					case 7:
						this.UnitOfTimePeriodOrInterval1 = this.GetValue(element);
						break;
					case 8:
						this.Date2 = this.GetValue(element);
						break;
					case 9:
						this.TestPeriodOrIntervalValue2 = this.GetValue(element);
						break;
					case 10:
						this.UnitOfTimePeriodOrInterval2 = this.GetValue(element);
						break;
				}
			}
		}

	}
}
