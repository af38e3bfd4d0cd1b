using System.Text;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To report errors in a data element or composite data structure
	/// </summary>
	public class AK4: DocumentSegment
	{

		/// <summary>
		/// Creates PositionInSegment up front so that Load can fill its parts and Write can read
		/// them without a null check.
		/// </summary>
		public AK4()
        {
			this.Name = @"AK4";

			PositionInSegment = new PositionInSegment();
		}




		/// <summary>
		/// Code indicating the relative position of a simple data element or a composite data structure in error in the subject segment
		/// </summary>
		public PositionInSegment PositionInSegment { get; set; }

		/// <summary>
		/// Reference number identifying the data element in error
		/// </summary>
		public string DataElementReferenceNumber { get; set; }

		/// <summary>
		/// Code indicating error(s), if any, found while syntactically analyzing the subject data element
		/// </summary>
		public string DataElementSyntaxErrorCode { get; set; }

		/// <summary>
		/// A copy of the erroneous data element as it was received
		/// </summary>
		public string CopyOfBadDataElement { get; set; }

        /// <summary>
        /// Writes the composite position first, then the three simple elements, in the same order
        /// as the case indexes in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"AK4");


			#region @"Position in Segment"

			// The composite is joined with the delimiter set's composite character, so both of its
			// parts travel in one element slot.
			w.Values.Add(this.PositionInSegment.GetString(w.Delimiters.CompositeTerminatorCharacter));

			#endregion


			w.Values.Add(this.DataElementReferenceNumber);



			w.Values.Add(this.DataElementSyntaxErrorCode);



			w.Values.Add(this.CopyOfBadDataElement);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Element 0 is a composite; elements 1 to 3 are simple. Elements past index 3 are ignored.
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
							// If the first element is not a composite or has no sub-elements,
							// PositionInSegment keeps its earlier values.
							if (element.Composite && element.Elements != null)
							{
								// Only the first two components are read; any more are dropped.
								for (int j = 0; j < element.Elements.Count; j++)
								{
									LightWeightElement ce = element.Elements[j];

									switch (j)
									{
									case 0:
										{
											this.PositionInSegment.ElementPositionInSegment = this.GetValue(ce);
											break;
										}
									case 1:
										{
											this.PositionInSegment.ComponentDataElementPositionInComposite = this.GetValue(ce);
											break;
										}
									default:
										{
											break;
										}

									}
								}
							}

							break;
						}
					case 1:
						{
							this.DataElementReferenceNumber = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.DataElementSyntaxErrorCode = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.CopyOfBadDataElement = this.GetValue(element);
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
