using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N4 : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N4()
		{
			// Must match the tag literal in Write.
			this.Name = "N4";
		}

		/// <summary>
		/// City
		/// </summary>
		public string CityName { get; set; }

		/// <summary>
		/// Code (Standard State/Province) as defined by appropriate government agency
		/// </summary>
		public string StateOrProvinceCode { get; set; }

		/// <summary>
		/// Postal code
		/// </summary>
		public string PostalCode { get; set; }

		/// <summary>
		/// Code identifying the country in which the entity is located
		/// </summary>
		public string CountryCode { get; set; }

		/// <summary>
		/// Code identifying the type of location
		/// </summary>
		public string LocationQualifier { get; set; }

		/// <summary>
		/// Government Issue
		/// </summary>
		public string LocationIdentifier { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base runs first, so its output precedes the tag.
			base.Write(w);
			w.Values.Add("N4");
			// Write order, from city to location identifier, must mirror cases 0 to 5 in Load.
			w.Values.Add(CityName);
			w.Values.Add(StateOrProvinceCode);
			w.Values.Add(PostalCode);
			w.Values.Add(CountryCode);
			w.Values.Add(LocationQualifier);
			w.Values.Add(LocationIdentifier);
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// Missing trailing elements leave their properties at their prior values.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Indexes above 5 are ignored.
				switch (i)
				{
					case 0:
						this.CityName = base.GetValue(element);
						break;
					case 1:
						this.StateOrProvinceCode = base.GetValue(element);
						break;
					case 2:
						this.PostalCode = base.GetValue(element);
						break;
					case 3:
						this.CountryCode = base.GetValue(element);
						break;
					case 4:
						this.LocationQualifier = base.GetValue(element);
						break;
					case 5:
						this.LocationIdentifier = base.GetValue(element);
						break;
				}
			}
		}

		}
}
