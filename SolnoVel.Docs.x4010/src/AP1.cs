namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To specify pricing information for the cost of an insured product/service
	/// </summary>
	public class AP1: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public AP1()
        {
			this.Name = @"AP1";
		}




		/// <summary>
		/// Code indicating a condition listed in a table
		/// </summary>
		public string ConditionIndicator { get; set; }

		/// <summary>
		/// Code identifying the state
		/// </summary>
		public string StateOrProvinceCode { get; set; }

		/// <summary>
		/// Code identifying the type of pricing information
		/// </summary>
		public string PriceIdentifierCode { get; set; }

		/// <summary>
		/// Percent expressed as a percent
		/// </summary>
		public string Percent { get; set; }

		/// <summary>
		/// Monetary amount
		/// </summary>
		public string MonetaryAmount { get; set; }

		/// <summary>
		/// Postal Code
		/// </summary>
		public string PostalCode { get; set; }

		/// <summary>
		/// Code Value
		/// </summary>
		public string PostalCode1 { get; set; }

		/// <summary>
		/// Code Value
		/// </summary>
		public string PrintOptionCode { get; set; }

		/// <summary>
		/// Number
		/// </summary>
		public string Number { get; set; }

		/// <summary>
		/// Numeric value of quantity
		/// </summary>
		public string Quantity { get; set; }

		/// <summary>
		/// Free-form message text
		/// </summary>
		public string FreeFormMessage { get; set; }

		/// <summary>
		/// Item number assigned by supplier
		/// </summary>
		public string ProductServiceID { get; set; }

		/// <summary>
		/// A free-form description to clarify the related data elements and their content
		/// </summary>
		public string Description { get; set; }

        /// <summary>
        /// Thirteen fields written in declaration order. PostalCode1 and PrintOptionCode sit at
        /// indexes 6 and 7 and are told apart only by position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"AP1");
			w.Values.Add(this.ConditionIndicator);
			w.Values.Add(this.StateOrProvinceCode);
			w.Values.Add(this.PriceIdentifierCode);
			// Percent and amount are passed through as received strings, with no numeric
			// conversion.
			w.Values.Add(this.Percent);
			w.Values.Add(this.MonetaryAmount);
			w.Values.Add(this.PostalCode);
			w.Values.Add(this.PostalCode1);
			w.Values.Add(this.PrintOptionCode);
			w.Values.Add(this.Number);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.FreeFormMessage);
			w.Values.Add(this.ProductServiceID);
			w.Values.Add(this.Description);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Indexes 0 to 12 map to the fields in Write order. Later elements are dropped, and
		/// missing trailing elements keep their previous values.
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
							this.ConditionIndicator = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.StateOrProvinceCode = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.PriceIdentifierCode = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.Percent = this.GetValue(element);
							break;
						}
					case 4:
						{
							this.MonetaryAmount = this.GetValue(element);
							break;
						}
					case 5:
						{
							this.PostalCode = this.GetValue(element);
							break;
						}
					case 6:
						{
							// PostalCode1 is index 6, directly after PostalCode at index 5.
							this.PostalCode1 = this.GetValue(element);
							break;
						}
					case 7:
						{
							this.PrintOptionCode = this.GetValue(element);
							break;
						}
					case 8:
						{
							this.Number = this.GetValue(element);
							break;
						}
					case 9:
						{
							this.Quantity = this.GetValue(element);
							break;
						}
					case 10:
						{
							this.FreeFormMessage = this.GetValue(element);
							break;
						}
					case 11:
						{
							this.ProductServiceID = this.GetValue(element);
							break;
						}
					case 12:
						{
							this.Description = this.GetValue(element);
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
