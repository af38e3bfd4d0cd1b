namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To specify animal identifications, including their age
	/// </summary>
	public class ANI: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public ANI()
        {
			this.Name = @"ANI";
		}




		/// <summary>
		/// Animal identification number
		/// </summary>
		public string ReferenceIdentification { get; set; }

		/// <summary>
		/// Birthdate
		/// </summary>
		public string Date { get; set; }

		/// <summary>
		/// Blank date
		/// </summary>
		public string Date1 { get; set; }

		/// <summary>
		/// Current age/Length of time Usage: the time elapsed since this id was acquired or created.
		/// </summary>
		public string TestPeriodOrIntervalValue { get; set; }

		/// <summary>
		/// Code specifying the unit of time
		/// </summary>
		public string UnitOfTimePeriodOrInterval { get; set; }

		/// <summary>
		/// Sire tattoo
		/// </summary>
		public string ReferenceIdentification1 { get; set; }

		/// <summary>
		/// Dam tattoo
		/// </summary>
		public string ReferenceIdentification2 { get; set; }

		/// <summary>
		/// Blank date
		/// </summary>
		public string Date2 { get; set; }

		/// <summary>
		/// truck number
		/// </summary>
		public string ReferenceIdentification3 { get; set; }

        /// <summary>
        /// All nine slots are written in declaration order. The numbered duplicates (Date1, Date2
        /// and so on) are told apart only by position, so the order carries their meaning.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"ANI");
			w.Values.Add(this.ReferenceIdentification);
			w.Values.Add(this.Date);
			// Date1 is element index 2, between the birthdate and the age value.
			w.Values.Add(this.Date1);
			w.Values.Add(this.TestPeriodOrIntervalValue);
			w.Values.Add(this.UnitOfTimePeriodOrInterval);
			w.Values.Add(this.ReferenceIdentification1);
			w.Values.Add(this.ReferenceIdentification2);
			w.Values.Add(this.Date2);
			w.Values.Add(this.ReferenceIdentification3);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Index-to-property mapping must mirror Write. For example, index 5 holds
		/// ReferenceIdentification1 and index 8 holds ReferenceIdentification3.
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
							this.ReferenceIdentification = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.Date = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.Date1 = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.TestPeriodOrIntervalValue = this.GetValue(element);
							break;
						}
					case 4:
						{
							this.UnitOfTimePeriodOrInterval = this.GetValue(element);
							break;
						}
					case 5:
						{
							this.ReferenceIdentification1 = this.GetValue(element);
							break;
						}
					case 6:
						{
							this.ReferenceIdentification2 = this.GetValue(element);
							break;
						}
					case 7:
						{
							this.Date2 = this.GetValue(element);
							break;
						}
					case 8:
						{
							this.ReferenceIdentification3 = this.GetValue(element);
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
