using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N3 : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N3()
		{
			// Must match the tag literal in Write.
			this.Name = "N3";
		}

		/// <summary>
		/// Address information
		/// (For patron shipped carriers ie UPS, the N3 starting street address, N4, ending city, N4 starting street, N4 postal code will be populated, if available)
		/// </summary>
		public string AddressInformation1 { get; set; }

		/// <summary>
		/// Address information
		/// </summary>
		public string AddressInformation2 { get; set; }

		public override void Write(WriteArguments w)
		{
			// Runs before the tag is queued.
			base.Write(w);
			w.Values.Add("N3");
			// The first address line must stay ahead of the second to match Load's indexes.
			w.Values.Add(AddressInformation1);
			w.Values.Add(AddressInformation2);
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// A single-element segment leaves AddressInformation2 untouched.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Elements after the second have no case and are dropped.
				switch (i)
				{
					case 0:
						this.AddressInformation1 = base.GetValue(element);
						break;
					case 1:
						this.AddressInformation2 = base.GetValue(element);
						break;
				}
			}
		}

		}
}
