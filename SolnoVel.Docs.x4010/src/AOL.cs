using System;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To specify the location of an observation, including its sub-locations and surface layer
	/// </summary>
	public class AOL: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public AOL()
        {
			this.Name = @"AOL";
		}




		/// <summary>
		/// Type of abnormal observation, such as hair loss or discoloration; one for each observation
		/// </summary>
		public string ObservationTypeCode { get; set; }

		/// <summary>
		/// Free-form description
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// Disposition of the tissues or specimens collected
		/// </summary>
		public string TissueOrSpecimenDispositionCode { get; set; }

		/// <summary>
		/// Response indicates the observation fact was made by the human at the time of collection.
		/// </summary>
		public string YesNoConditionOrResponseCode { get; set; }

		/// <summary>
		/// Sub-location of the observation
		/// </summary>
		public string SubLocation { get; set; }

		/// <summary>
		/// Sub-location of the observation
		/// </summary>
		public string SubLocation1 { get; set; }

		/// <summary>
		/// Sub-location of the observation
		/// </summary>
		public string SubLocation2 { get; set; }

		/// <summary>
		/// Surface or layer position of the observation
		/// </summary>
		public string SurfaceLayerPositionCode { get; set; }

        /// <summary>
        /// Writes the eight fields in order. The three sub-locations are identical in type and
        /// distinguished only by position 4, 5 and 6.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"AOL");
			w.Values.Add(this.ObservationTypeCode);
			w.Values.Add(this.Description);
			w.Values.Add(this.TissueOrSpecimenDispositionCode);
			w.Values.Add(this.YesNoConditionOrResponseCode);
			w.Values.Add(this.SubLocation);
			w.Values.Add(this.SubLocation1);
			w.Values.Add(this.SubLocation2);
			w.Values.Add(this.SurfaceLayerPositionCode);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Elements past index 7 are ignored. A shorter segment keeps the earlier values of the
		/// missing trailing fields.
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
							this.ObservationTypeCode = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.Description = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.TissueOrSpecimenDispositionCode = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.YesNoConditionOrResponseCode = this.GetValue(element);
							break;
						}
					case 4:
						{
							// SubLocation, SubLocation1 and SubLocation2 take consecutive indexes,
							// so suffix n is at index n+4.
							this.SubLocation = this.GetValue(element);
							break;
						}
					case 5:
						{
							this.SubLocation1 = this.GetValue(element);
							break;
						}
					case 6:
						{
							this.SubLocation2 = this.GetValue(element);
							break;
						}
					case 7:
						{
							this.SurfaceLayerPositionCode = this.GetValue(element);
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
