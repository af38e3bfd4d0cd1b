/*
 * Represents a ten-field test result segment whose fifth element is a composite unit of measure.
 * Load assigns plain fields from GetValue by index and lets the composite read element 4 through
 * its own Init. Write rebuilds the same order after the tag and renders the composite with the
 * writer's composite terminator character.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class ATR : DocumentSegment
	{
		public ATR()
		{
			this.Name = "ATR";
			// Created in the constructor so Load and Write can use it directly. Write calls
			// GetString on it, so it must not be null at write time.
			this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
		}

		public String TestTypeCode { get; set; }
		public String TestPeriodOrIntervalValue { get; set; }
		public String UnitOfTimePeriodOrInterval { get; set; }
		public String MeasurementValue { get; set; }
		public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
		public String NonNumericTestValue { get; set; }
		public String Description { get; set; }
		public String YesNoConditionOrResponseCode { get; set; }
		public String SurfaceLayerPositionCode { get; set; }
		public String Time { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("ATR");
			w.Values.Add(this.TestTypeCode);
			w.Values.Add(this.TestPeriodOrIntervalValue);
			w.Values.Add(this.UnitOfTimePeriodOrInterval);
			w.Values.Add(this.MeasurementValue);
			// Fifth value after the tag, matching index 4 in Load.
			w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(this.NonNumericTestValue);
			w.Values.Add(this.Description);
			w.Values.Add(this.YesNoConditionOrResponseCode);
			w.Values.Add(this.SurfaceLayerPositionCode);
			w.Values.Add(this.Time);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						this.TestTypeCode = this.GetValue(element);
						break;
					case 1:
						this.TestPeriodOrIntervalValue = this.GetValue(element);
						break;
					case 2:
						this.UnitOfTimePeriodOrInterval = this.GetValue(element);
						break;
					case 3:
						this.MeasurementValue = this.GetValue(element);
						break;
					case 4:
						// Passes the element and this segment to the composite instead of
						// assigning a string, so the same composite object is kept across loads.
						this.CompositeUnitOfMeasure.Init(element, this);
						break;
					case 5:
						this.NonNumericTestValue = this.GetValue(element);
						break;
					case 6:
						this.Description = this.GetValue(element);
						break;
					case 7:
						this.YesNoConditionOrResponseCode = this.GetValue(element);
						break;
					case 8:
						this.SurfaceLayerPositionCode = this.GetValue(element);
						break;
					case 9:
						this.Time = this.GetValue(element);
						break;
				}
			}
		}

	}
}
