namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To acknowledge acceptance or rejection of a transaction set and report its errors
	/// </summary>
	public class AK5: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public AK5()
        {
			this.Name = @"AK5";
		}




		/// <summary>
		/// Code indicating accept or reject condition based on the syntax editing of the transaction set
		/// </summary>
		public string TransactionSetAcknowledgmentCode { get; set; }

		/// <summary>
		/// Code indicating error(s), if any, found while syntactically analyzing the transaction set
		/// </summary>
		public string TransactionSetSyntaxErrorCode { get; set; }

		/// <summary>
		/// Code indicating error(s), if any, found while syntactically analyzing the transaction set
		/// </summary>
		public string TransactionSetSyntaxErrorCode1 { get; set; }

		/// <summary>
		/// Code indicating error(s), if any, found while syntactically analyzing the transaction set
		/// </summary>
		public string TransactionSetSyntaxErrorCode2 { get; set; }

		/// <summary>
		/// Code indicating error(s), if any, found while syntactically analyzing the transaction set
		/// </summary>
		public string TransactionSetSyntaxErrorCode3 { get; set; }

		/// <summary>
		/// Code indicating error(s), if any, found while syntactically analyzing the transaction set
		/// </summary>
		public string TransactionSetSyntaxErrorCode4 { get; set; }

        /// <summary>
        /// Always writes all six slots, the acknowledgment code followed by five error codes,
        /// including ones never set.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"AK5");
			w.Values.Add(this.TransactionSetAcknowledgmentCode);



			w.Values.Add(this.TransactionSetSyntaxErrorCode);



			// The numbered error codes follow the unnumbered one, so suffix 1 is element index 2,
			// not index 1.
			w.Values.Add(this.TransactionSetSyntaxErrorCode1);



			w.Values.Add(this.TransactionSetSyntaxErrorCode2);



			w.Values.Add(this.TransactionSetSyntaxErrorCode3);


			w.Values.Add(this.TransactionSetSyntaxErrorCode4);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Element index i maps to the field written at position i+1 after the ID. Indexes above 5
		/// are ignored.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// A shorter segment leaves the later error codes with their earlier values rather than
			// clearing them.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						{
							this.TransactionSetAcknowledgmentCode = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.TransactionSetSyntaxErrorCode = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.TransactionSetSyntaxErrorCode1 = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.TransactionSetSyntaxErrorCode2 = this.GetValue(element);
							break;
						}
					case 4:
						{
							this.TransactionSetSyntaxErrorCode3 = this.GetValue(element);
							break;
						}
					case 5:
						{
							this.TransactionSetSyntaxErrorCode4 = this.GetValue(element);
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
