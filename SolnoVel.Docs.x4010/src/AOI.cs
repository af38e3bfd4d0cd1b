namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To specify the offspring identification, condition, or response
	/// </summary>
	public class AOI: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public AOI()
        {
			this.Name = @"AOI";
		}




		/// <summary>
		/// Code indicating a Yes or No condition or response
		/// </summary>
		public string YesNoConditionOrResponseCode { get; set; }

		/// <summary>
		/// Tattoo, pool or electronic ID number
		/// </summary>
		public string ReferenceIdentification { get; set; }

		/// <summary>
		/// Code indicating the sex of the animal
		/// </summary>
		public string GenderCode { get; set; }

		/// <summary>
		/// relationship to dam express progeny as stillborn or fetus of known duration of pregnancy
		/// </summary>
		public string OffspringFetusStatusCode { get; set; }

		/// <summary>
		/// Length of gestation; blank if not a fetus
		/// </summary>
		public string TestPeriodOrIntervalValue { get; set; }

		/// <summary>
		/// Code specifying the unit of time
		/// </summary>
		public string UnitOfTimePeriodOrInterval { get; set; }

		/// <summary>
		/// code for how the progeny left the farm
		/// </summary>
		public string AnimalDispositionCode { get; set; }

		/// <summary>
		/// Time of death
		/// </summary>
		public string TestPeriodOrIntervalValue1 { get; set; }

		/// <summary>
		/// Code specifying the unit of time
		/// </summary>
		public string UnitOfTimePeriodOrInterval1 { get; set; }

		/// <summary>
		/// Farm associated with the disposition
		/// </summary>
		public string ReferenceIdentification1 { get; set; }

		/// <summary>
		/// Truck checkout date
		/// </summary>
		public string Date { get; set; }

		public string TestPeriodOrIntervalValue2 { get; set; }

		public string UnitOfTimePeriodOrInterval2 { get; set; }

        /// <summary>
        /// Thirteen fields after the ID. Each time value is followed directly by its unit, so the
        /// pairs sit at indexes 4/5, 7/8 and 11/12.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"AOI");
			w.Values.Add(this.YesNoConditionOrResponseCode);
			w.Values.Add(this.ReferenceIdentification);
			w.Values.Add(this.GenderCode);
			w.Values.Add(this.OffspringFetusStatusCode);
			w.Values.Add(this.TestPeriodOrIntervalValue);
			w.Values.Add(this.UnitOfTimePeriodOrInterval);
			w.Values.Add(this.AnimalDispositionCode);
			w.Values.Add(this.TestPeriodOrIntervalValue1);
			w.Values.Add(this.UnitOfTimePeriodOrInterval1);
			w.Values.Add(this.ReferenceIdentification1);
			w.Values.Add(this.Date);
			// The third time/unit pair comes after Date, at the end of the segment.
			w.Values.Add(this.TestPeriodOrIntervalValue2);
			w.Values.Add(this.UnitOfTimePeriodOrInterval2);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Indexes 0 to 12 map to the fields in Write order. Anything later is dropped, and absent
		/// trailing elements leave earlier values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						{
							this.YesNoConditionOrResponseCode = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.ReferenceIdentification = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.GenderCode = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.OffspringFetusStatusCode = this.GetValue(element);
							break;
						}
					case 4:
						{
							this.TestPeriodOrIntervalValue = this.GetValue(element);
							break;
						}
					case 5:
						{
							this.UnitOfTimePeriodOrInterval = this.GetValue(element);
							break;
						}
					case 6:
						{
							this.AnimalDispositionCode = this.GetValue(element);
							break;
						}
					case 7:
						{
							// This is the second time value, index 7. Its unit is the next
							// element.
							this.TestPeriodOrIntervalValue1 = this.GetValue(element);
							break;
						}
					case 8:
						{
							this.UnitOfTimePeriodOrInterval1 = this.GetValue(element);
							break;
						}
					case 9:
						{
							this.ReferenceIdentification1 = this.GetValue(element);
							break;
						}
					case 10:
						{
							this.Date = this.GetValue(element);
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
