using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N1 : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N1()
		{
			// Must match the tag literal written in Write.
			this.Name = "N1";
		}

		/// <summary>
		/// Code identifying an organizational entity, a physical location, property or an individual
		/// </summary>
		public string EntityIdentifierCode { get; set; }

		/// <summary>
		/// Free-form name
		/// </summary>
		public string Name1 { get; set; }

		/// <summary>
		/// Code designating the system/method of code structure used for Identification Code (67)
		/// </summary>
		public string IdentificationCodeQualifier { get; set; }

		/// <summary>
		/// Code identifying a party or other code
		/// </summary>
		public string IdentificationCode { get; set; }

		/// <summary>
		/// Code describing entity relationship
		/// </summary>
		public string EntityRelationshipCode { get; set; }

		/// <summary>
		/// Code identifying an organizational entity, a physical location, property or an individual
		/// </summary>
		public string EntityIdentifierCode1 { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base runs first, so its output comes ahead of the tag.
			base.Write(w);
			w.Values.Add("N1");
			// The six values go out in the order Load reads them; reordering either side breaks a
			// round trip.
			w.Values.Add(EntityIdentifierCode);
			w.Values.Add(Name1);
			w.Values.Add(IdentificationCodeQualifier);
			w.Values.Add(IdentificationCode);
			w.Values.Add(EntityRelationshipCode);
			w.Values.Add(EntityIdentifierCode1);
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// Only elements present are assigned, so missing trailing ones keep their previous
			// values.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Positions beyond 5 have no case and are ignored.
				switch (i)
				{
					case 0:
						this.EntityIdentifierCode = base.GetValue(element);
						break;
					case 1:
						this.Name1 = base.GetValue(element);
						break;
					case 2:
						this.IdentificationCodeQualifier = base.GetValue(element);
						break;
					case 3:
						this.IdentificationCode = base.GetValue(element);
						break;
					case 4:
						this.EntityRelationshipCode = base.GetValue(element);
						break;
					case 5:
						this.EntityIdentifierCode1 = base.GetValue(element);
						break;
				}
			}
		}

		}
}
