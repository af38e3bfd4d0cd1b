namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To indicate the total monetary amount specified for the transaction set
	/// </summary>
	public class AMT: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public AMT()
        {
			this.Name = @"AMT";
		}




		/// <summary>
		/// Code to qualify amount
		/// </summary>
		public string AmountQualifierCode { get; set; }

		/// <summary>
		/// Monetary amount
		/// </summary>
		public string MonetaryAmount { get; set; }

		/// <summary>
		/// Code indicating whether amount is a credit or debit
		/// </summary>
		public string CreditDebitFlagCode { get; set; }

        /// <summary>
        /// Writes the qualifier, the amount and the credit/debit flag in that fixed order after the
        /// ID.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"AMT");
			w.Values.Add(this.AmountQualifierCode);



			w.Values.Add(this.MonetaryAmount);


			w.Values.Add(this.CreditDebitFlagCode);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Only the first three elements are read. A segment with fewer leaves the remaining
		/// properties as they were.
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
							this.AmountQualifierCode = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.MonetaryAmount = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.CreditDebitFlagCode = this.GetValue(element);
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
