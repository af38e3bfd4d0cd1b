using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class MSS : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public MSS()
		{
			// The tag set here must match the literal added first in Write, since both name the
			// same segment.
			this.Name = "MSS";
		}

		/// <summary>
		/// Code identifying a section or area of the report
		/// </summary>
		public string ReportSectionNameCode { get; set; }

		/// <summary>
		/// A free-form description to clarify the related data elements and their content.
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// Code (Standard State/Province) as defined by appropriate government agency
		/// </summary>
		public string StateOrProvinceCode { get; set; }

		/// <summary>
		/// Code identifying the country in which the entity is located
		/// </summary>
		public string CountryCode { get; set; }

		/// <summary>
		/// New Value
		/// </summary>
		public string ChangeTypeCode { get; set; }

		/// <summary>
		/// Report Section Number
		/// </summary>
		public string ReportSectionNumber { get; set; }

		/// <summary>
		/// Safety Characteristic Hazard Code
		/// </summary>
		public string SafetyCharacteristicHazardCode { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base call runs before the tag and values are queued, so anything it adds comes
			// ahead of them.
			base.Write(w);
			w.Values.Add("MSS");
			// Values follow the tag in element order; this sequence must stay in step with the
			// case indexes in Load.
			w.Values.Add(ReportSectionNameCode);
			w.Values.Add(Description);
			w.Values.Add(StateOrProvinceCode);
			w.Values.Add(CountryCode);
			w.Values.Add(ChangeTypeCode);
			w.Values.Add(ReportSectionNumber);
			w.Values.Add(SafetyCharacteristicHazardCode);
			// Nothing reaches the buffer until every value for the segment has been queued.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// Only positions present in the parsed segment are read, so trailing elements left out
			// of the input keep their current values.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Indexes above 6 match no case and are dropped without error.
				switch (i)
				{
					case 0:
						this.ReportSectionNameCode = base.GetValue(element);
						break;
					case 1:
						this.Description = base.GetValue(element);
						break;
					case 2:
						this.StateOrProvinceCode = base.GetValue(element);
						break;
					case 3:
						this.CountryCode = base.GetValue(element);
						break;
					case 4:
						this.ChangeTypeCode = base.GetValue(element);
						break;
					case 5:
						this.ReportSectionNumber = base.GetValue(element);
						break;
					case 6:
						this.SafetyCharacteristicHazardCode = base.GetValue(element);
						break;
				}
			}
		}

		}
}
