namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To report errors in a data segment or to identify a syntax error
	/// </summary>
	public class AK3: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public AK3()
        {
			this.Name = @"AK3";
		}




		/// <summary>
		/// Code defining the segment ID of the data segment in error
		/// </summary>
		public string SegmentIDCode { get; set; }

		/// <summary>
		/// Numeric value used to identify a specific segment in the transaction set received
		/// </summary>
		public string SegmentPositionInTransactionSet { get; set; }

		/// <summary>
		/// Loop identifier used where the segment ID and the segment position in the transaction set are not sufficient to uniquely identify a segment
		/// </summary>
		public string LoopIdentifierCode { get; set; }

		/// <summary>
		/// Code indicating error(s), if any, found while syntactically analyzing the subject segment
		/// </summary>
		public string SegmentSyntaxErrorCode { get; set; }

        /// <summary>
        /// Emits the ID, then the four fields in element order; the order must match the case
        /// indexes in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			// The base call runs before any value is added, so whatever it prepares is in place
			// first.
			base.Write(w);
			w.Values.Add(@"AK3");
			w.Values.Add(this.SegmentIDCode);



			w.Values.Add(this.SegmentPositionInTransactionSet);




			w.Values.Add(this.LoopIdentifierCode);


			w.Values.Add(this.SegmentSyntaxErrorCode);

			// Called only after every value is in the list, so all four fields are buffered
			// together.
			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Maps each element by its zero-based index. Extra elements are ignored, and fields with
		/// no element keep their previous value.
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
							this.SegmentIDCode = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.SegmentPositionInTransactionSet = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.LoopIdentifierCode = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.SegmentSyntaxErrorCode = this.GetValue(element);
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
