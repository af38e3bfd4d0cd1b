/*
 * Converts an AOR segment to and from thirteen string properties. Write sends the segment tag and
 * then each property, in a fixed order, to w.Values and calls WriteToBuffer. Load reads the
 * elements back by position into the same properties. The property order in Write has to match the
 * case indices in Load, or a written segment reloads into the wrong fields.
 */
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To specify the offspring observation and severity
	/// </summary>
	public class AOR: DocumentSegment
	{

		public AOR()
        {
			this.Name = @"AOR";
		}




		/// <summary>
		/// Distribution of the observation
		/// </summary>
		public string ObservationDistribution { get; set; }

		/// <summary>
		/// Severity of the observation
		/// </summary>
		public string ObservationSeverity { get; set; }

		/// <summary>
		/// Code identifying a neoplasm
		/// </summary>
		public string NeoplasmCode { get; set; }

		/// <summary>
		/// Code indicating a Yes or No condition or response
		/// </summary>
		public string YesNoConditionOrResponseCode { get; set; }

		/// <summary>
		/// Abscess in a body
		/// </summary>
		public string LinkageIdentifier { get; set; }

		/// <summary>
		/// Organ
		/// </summary>
		public string LinkageIdentifier1 { get; set; }

		/// <summary>
		/// Result Value
		/// </summary>
		public string YesNoConditionOrResponseCode1 { get; set; }

		/// <summary>
		/// The three pairs of TestPeriodOrIntervalValue and UnitOfTimePeriodOrInterval fill
		/// elements 7 through 12, each value followed by its unit.
		/// </summary>
		public string TestPeriodOrIntervalValue { get; set; }

		public string UnitOfTimePeriodOrInterval { get; set; }

		public string TestPeriodOrIntervalValue1 { get; set; }

		public string UnitOfTimePeriodOrInterval1 { get; set; }

		public string TestPeriodOrIntervalValue2 { get; set; }

		public string UnitOfTimePeriodOrInterval2 { get; set; }

        public override void Write(WriteArguments w)
        {
			base.Write(w);
			// The tag comes before the values here, while Load's index 0 already maps to
			// ObservationDistribution.
			w.Values.Add(@"AOR");
			w.Values.Add(this.ObservationDistribution);
			w.Values.Add(this.ObservationSeverity);
			w.Values.Add(this.NeoplasmCode);
			w.Values.Add(this.YesNoConditionOrResponseCode);
			w.Values.Add(this.LinkageIdentifier);
			w.Values.Add(this.LinkageIdentifier1);
			w.Values.Add(this.YesNoConditionOrResponseCode1);
			w.Values.Add(this.TestPeriodOrIntervalValue);
			w.Values.Add(this.UnitOfTimePeriodOrInterval);
			w.Values.Add(this.TestPeriodOrIntervalValue1);
			w.Values.Add(this.UnitOfTimePeriodOrInterval1);
			w.Values.Add(this.TestPeriodOrIntervalValue2);
			w.Values.Add(this.UnitOfTimePeriodOrInterval2);

			// WriteToBuffer runs only after all thirteen values are queued. Null properties are
			// still passed to Add, so each later value keeps its position.
			this.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
			// Elements past index 12 fall to default and are ignored. A shorter list leaves the
			// remaining properties holding their earlier values, so Load does not clear a reused
			// instance.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					// For example, a three-element list sets only ObservationDistribution,
					// ObservationSeverity and NeoplasmCode.
					case 0:
						{
							this.ObservationDistribution = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.ObservationSeverity = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.NeoplasmCode = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.YesNoConditionOrResponseCode = this.GetValue(element);
							break;
						}
					case 4:
						{
							this.LinkageIdentifier = this.GetValue(element);
							break;
						}
					case 5:
						{
							this.LinkageIdentifier1 = this.GetValue(element);
							break;
						}
					case 6:
						{
							this.YesNoConditionOrResponseCode1 = this.GetValue(element);
							break;
						}
					case 7:
						{
							this.TestPeriodOrIntervalValue = this.GetValue(element);
							break;
						}
					case 8:
						{
							this.UnitOfTimePeriodOrInterval = this.GetValue(element);
							break;
						}
					case 9:
						{
							this.TestPeriodOrIntervalValue1 = this.GetValue(element);
							break;
						}
					case 10:
						{
							this.UnitOfTimePeriodOrInterval1 = this.GetValue(element);
							break;
						}
					case 11:
						{
							this.TestPeriodOrIntervalValue2 = this.GetValue(element);
							break;
						}
					case 12:
						{
							this.UnitOfTimePeriodOrInterval2 = this.GetValue(element);
							break;
						}
					default:
						{
							break;
						}

				}
			}
		}
	}
}
