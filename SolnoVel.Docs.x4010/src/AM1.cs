namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To report an amount, quantity or percent for a product or service
	/// </summary>
	public class AM1: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public AM1()
        {
			this.Name = @"AM1";
		}




		/// <summary>
		/// Code specifying the type of covered or non-covered services
		/// </summary>
		public string CodeCategory { get; set; }

		/// <summary>
		/// Code identifying the type/source of the descriptive number used in Product/Service ID (234)
		/// </summary>
		public string ProductServiceIDQualifier { get; set; }

		/// <summary>
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID { get; set; }

		/// <summary>
		/// Monetary amount
		/// </summary>
		public string MonetaryAmount { get; set; }

		/// <summary>
		/// Numeric value of quantity
		/// </summary>
		public string Quantity { get; set; }

		/// <summary>
		/// Percent expressed as a percent
		/// </summary>
		public string Percent { get; set; }

        /// <summary>
        /// Writes six fields after the ID. Amount, quantity and percent stay strings, so their
        /// formatting passes through unchanged.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"AM1");
			w.Values.Add(this.CodeCategory);



			w.Values.Add(this.ProductServiceIDQualifier);



			w.Values.Add(this.ProductServiceID);



			w.Values.Add(this.MonetaryAmount);



			w.Values.Add(this.Quantity);


			w.Values.Add(this.Percent);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Index 0 is the category and indexes 3 to 5 are amount, quantity and percent. Extra
		/// elements are ignored, and missing ones leave earlier values.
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
							this.ProductServiceIDQualifier = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.ProductServiceID = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.MonetaryAmount = this.GetValue(element);
							break;
						}
					case 4:
						{
							this.Quantity = this.GetValue(element);
							break;
						}
					case 5:
						{
							this.Percent = this.GetValue(element);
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
