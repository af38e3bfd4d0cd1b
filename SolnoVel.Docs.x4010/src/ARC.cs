using System;
using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To specify a summary count by test or observation type
	/// </summary>
	public class ARC: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public ARC()
        {
			this.Name = @"ARC";
		}




		/// <summary>
		/// A count of applications received by the test facility
		/// </summary>
		public string Count { get; set; }

		/// <summary>
		/// Code identifying the type of testing or observation that has been performed
		/// </summary>
		public string TestTypeCode { get; set; }

		/// <summary>
		/// Code identifying the category or type of observation
		/// </summary>
		public string ObservationTypeCode { get; set; }

        /// <summary>
        /// Writes the count first, then the test type and observation type codes. The count stays
        /// the raw string.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"ARC");
			w.Values.Add(this.Count);



			w.Values.Add(this.TestTypeCode);


			w.Values.Add(this.ObservationTypeCode);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Only indexes 0 to 2 are read. Later elements are ignored, and missing ones leave earlier
		/// values.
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
							this.Count = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.TestTypeCode = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.ObservationTypeCode = this.GetValue(element);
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
