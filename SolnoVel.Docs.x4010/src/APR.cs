namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To report information based upon an underwriting pool's evaluation of the results
	/// </summary>
	public class APR: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public APR()
        {
			this.Name = @"APR";
		}




		/// <summary>
		/// Code indicating a Yes or No condition or response
		/// </summary>
		public string YesNoConditionOrResponseCode { get; set; }

		/// <summary>
		/// Free-form text term or identifier (pool or central core lab ID)
		/// </summary>
		public string AARPoolCode { get; set; }

		/// <summary>
		/// Lab or farm-provided pool ID
		/// </summary>
		public string AARPoolCode1 { get; set; }

        /// <summary>
        /// Writes the yes/no code, then the two pool codes; AARPoolCode1 is always the last
        /// element.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"APR");
			w.Values.Add(this.YesNoConditionOrResponseCode);



			w.Values.Add(this.AARPoolCode);


			w.Values.Add(this.AARPoolCode1);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Only indexes 0 to 2 are read. Missing ones keep earlier values.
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
							this.AARPoolCode = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.AARPoolCode1 = this.GetValue(element);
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
