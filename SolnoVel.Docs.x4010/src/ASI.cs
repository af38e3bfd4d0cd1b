namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To specify a maintenance action being requested, performed, or approved
	/// </summary>
	public class ASI: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public ASI()
        {
			this.Name = @"ASI";
		}




		/// <summary>
		/// Code identifying the type of action requested or type of action performed for a data unit
		/// </summary>
		public string ActionCode { get; set; }

		/// <summary>
		/// Code indicating the type of maintenance action to be performed for the data in the associated data structure
		/// </summary>
		public string MaintenanceTypeCode { get; set; }

		/// <summary>
		/// Code specifying the primary reason for a change in data
		/// </summary>
		public string StatusReasonCode { get; set; }

        /// <summary>
        /// Writes the action, maintenance type and reason codes in this fixed order after the ID.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"ASI");
			w.Values.Add(this.ActionCode);



			w.Values.Add(this.MaintenanceTypeCode);


			w.Values.Add(this.StatusReasonCode);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Only the first three elements are read. Missing ones keep earlier values and extras are
		/// ignored.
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
							this.ActionCode = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.MaintenanceTypeCode = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.StatusReasonCode = this.GetValue(element);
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
