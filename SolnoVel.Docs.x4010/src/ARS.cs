namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To provide residence information, which may be in the form of value per unit
	/// </summary>
	public class ARS: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public ARS()
        {
			this.Name = @"ARS";
		}




		/// <summary>
		/// Code describing a residence
		/// </summary>
		public string TypeOfResidenceCode { get; set; }

		/// <summary>
		/// Code describing the ownership of property
		/// </summary>
		public string PropertyOwnershipRightsCode { get; set; }

		/// <summary>
		/// Code qualifying a rate value
		/// </summary>
		public string RateValueQualifier { get; set; }

		/// <summary>
		/// Monetary amount
		/// </summary>
		public string MonetaryAmount { get; set; }

		/// <summary>
		/// Free-form text word
		/// </summary>
		public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Writes five fields after the ID. The rate qualifier at index 2 directly precedes the
        /// amount it qualifies at index 3.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"ARS");
			w.Values.Add(this.TypeOfResidenceCode);



			w.Values.Add(this.PropertyOwnershipRightsCode);



			w.Values.Add(this.RateValueQualifier);



			w.Values.Add(this.MonetaryAmount);


			w.Values.Add(this.ReferenceIdentification);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Elements past index 4 are ignored. A short segment leaves the unread properties as they
		/// were.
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
							this.TypeOfResidenceCode = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.PropertyOwnershipRightsCode = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.RateValueQualifier = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.MonetaryAmount = this.GetValue(element);
							break;
						}
					case 4:
						{
							this.ReferenceIdentification = this.GetValue(element);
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
