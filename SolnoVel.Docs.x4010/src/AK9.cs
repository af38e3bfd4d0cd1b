namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To acknowledge acceptance or rejection and report errors in a functional group or to report errors in the acknowledgment
	/// </summary>
	public class AK9: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public AK9()
        {
			this.Name = @"AK9";
		}




		/// <summary>
		/// Code indicating accept or reject condition based on the syntax editing of the functional group
		/// </summary>
		public string FunctionalGroupAcknowledgmentCode { get; set; }

		/// <summary>
		/// Total number of Transaction Sets included in the functional group or transmission being acknowledged
		/// </summary>
		public string NumberOfTransactionSetsIncluded { get; set; }

		/// <summary>
		/// Total number of received Transaction Sets in the functional group or transmission group
		/// </summary>
		public string NumberOfReceivedTransactionSets { get; set; }

		/// <summary>
		/// Number of accepted Transaction Sets in this functional group or Interchange (transmission) group
		/// </summary>
		public string NumberOfAcceptedTransactionSets { get; set; }

		/// <summary>
		/// Code indicating error(s), if any, noted in the functional group trailer or the designated functional group of the transmission
		/// </summary>
		public string FunctionalGroupSyntaxErrorCode1 { get; set; }

		/// <summary>
		/// Code indicating error(s), if any, noted in the functional group trailer or the designated functional group of the transmission
		/// </summary>
		public string FunctionalGroupSyntaxErrorCode2 { get; set; }

		/// <summary>
		/// Code indicating error(s), if any, noted in the functional group trailer or the designated functional group of the transmission
		/// </summary>
		public string FunctionalGroupSyntaxErrorCode3 { get; set; }

		/// <summary>
		/// Code indicating error(s), if any, noted in the functional group trailer or the designated functional group of the transmission
		/// </summary>
		public string FunctionalGroupSyntaxErrorCode4 { get; set; }

		/// <summary>
		/// Code indicating error(s), if any, noted in the functional group trailer or the designated functional group of the transmission
		/// </summary>
		public string FunctionalGroupSyntaxErrorCode5 { get; set; }

        /// <summary>
        /// Writes nine fields after the ID: the code, three counts, then five error codes. The
        /// order must match Load's indexes.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"AK9");

			w.Values.Add(this.FunctionalGroupAcknowledgmentCode);



			// The counts are held as strings exactly as received; nothing here parses them or
			// checks that accepted is no more than received.
			w.Values.Add(this.NumberOfTransactionSetsIncluded);



			w.Values.Add(this.NumberOfReceivedTransactionSets);



			w.Values.Add(this.NumberOfAcceptedTransactionSets);



			// Error code suffixes 1 to 5 sit at element indexes 4 to 8, so suffix n is at index
			// n+3.
			w.Values.Add(this.FunctionalGroupSyntaxErrorCode1);



			w.Values.Add(this.FunctionalGroupSyntaxErrorCode2);



			w.Values.Add(this.FunctionalGroupSyntaxErrorCode3);



			w.Values.Add(this.FunctionalGroupSyntaxErrorCode4);


			w.Values.Add(this.FunctionalGroupSyntaxErrorCode5);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Elements past index 8 are ignored. Missing trailing elements leave their properties
		/// unchanged.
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
							this.FunctionalGroupAcknowledgmentCode = this.GetValue(element);
							break;
						}
					case 1:
						{
							// Stored as the raw element text; no numeric check is done here.
							this.NumberOfTransactionSetsIncluded = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.NumberOfReceivedTransactionSets = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.NumberOfAcceptedTransactionSets = this.GetValue(element);
							break;
						}
					case 4:
						{
							this.FunctionalGroupSyntaxErrorCode1 = this.GetValue(element);
							break;
						}
					case 5:
						{
							this.FunctionalGroupSyntaxErrorCode2 = this.GetValue(element);
							break;
						}
					case 6:
						{
							this.FunctionalGroupSyntaxErrorCode3 = this.GetValue(element);
							break;
						}
					case 7:
						{
							this.FunctionalGroupSyntaxErrorCode4 = this.GetValue(element);
							break;
						}
					case 8:
						{
							this.FunctionalGroupSyntaxErrorCode5 = this.GetValue(element);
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
