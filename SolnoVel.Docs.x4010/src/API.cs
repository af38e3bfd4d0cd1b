namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To indicate the type of maintenance to be performed for an insurance policy or to indicate areas of insurance coverage affected by a government action, types of government insurance policies to which a loan transaction adheres, or reason for change in information provided on an eligibility transaction
	/// </summary>
	public class API: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public API()
        {
			this.Name = @"API";
		}




		/// <summary>
		/// Code specifying the type of covered or non-covered services
		/// </summary>
		public string CodeCategory { get; set; }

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
		/// Code indicating areas of insurance coverage affected by a governmental action
		/// </summary>
		public string AffectedAreaOrSectionCode { get; set; }

		/// <summary>
		/// Code specifying the type of government insurance coverage
		/// </summary>
		public string InsuranceTypeCode { get; set; }

		/// <summary>
		/// Code specifying the types of loan(s)
		/// </summary>
		public string LoanTypeCode { get; set; }

		/// <summary>
		/// Code indicating the status of information
		/// </summary>
		public string InformationStatusCode { get; set; }

        /// <summary>
        /// Writes eight coded fields after the ID, in the order Load reads them back. Reordering
        /// either method breaks round-tripping.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"API");
			w.Values.Add(this.CodeCategory);



			w.Values.Add(this.ActionCode);



			w.Values.Add(this.MaintenanceTypeCode);



			w.Values.Add(this.StatusReasonCode);



			w.Values.Add(this.AffectedAreaOrSectionCode);



			w.Values.Add(this.InsuranceTypeCode);



			w.Values.Add(this.LoanTypeCode);


			w.Values.Add(this.InformationStatusCode);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Each index maps to one code. Extra elements are ignored, and a short segment leaves the
		/// remaining codes unchanged.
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
							this.CodeCategory = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.ActionCode = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.MaintenanceTypeCode = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.StatusReasonCode = this.GetValue(element);
							break;
						}
					case 4:
						{
							this.AffectedAreaOrSectionCode = this.GetValue(element);
							break;
						}
					case 5:
						{
							this.InsuranceTypeCode = this.GetValue(element);
							break;
						}
					case 6:
						{
							this.LoanTypeCode = this.GetValue(element);
							break;
						}
					case 7:
						{
							this.InformationStatusCode = this.GetValue(element);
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
