using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N11 : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N11()
		{
			// Must match the tag literal in Write.
			this.Name = "N11";
		}

		/// <summary>
		/// Store Number
		/// </summary>
		public string StoreNumber { get; set; }

		/// <summary>
		/// Code identifying an organizational entity, a physical location, property or an individual
		/// </summary>
		public string LocationIdentifier { get; set; }

		/// <summary>
		/// NA
		/// </summary>
		public string ReferenceIdentification { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base runs before the tag is added.
			base.Write(w);
			w.Values.Add("N11");
			// The three values are written in the same order as cases 0 to 2 in Load.
			w.Values.Add(StoreNumber);
			w.Values.Add(LocationIdentifier);
			w.Values.Add(ReferenceIdentification);
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// Missing trailing elements leave their properties unchanged.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Any element beyond the third is ignored.
				switch (i)
				{
					case 0:
						this.StoreNumber = base.GetValue(element);
						break;
					case 1:
						this.LocationIdentifier = base.GetValue(element);
						break;
					case 2:
						this.ReferenceIdentification = base.GetValue(element);
						break;
				}
			}
		}

		}
}
