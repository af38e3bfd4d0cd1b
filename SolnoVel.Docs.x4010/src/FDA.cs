/*
 * Converts between an FDA segment and nine string properties. Write emits the "FDA" tag and then
 * the values in the order the properties are declared, and Load assigns them back by element
 * position. Several properties share a base name and differ only by a numeric suffix, so position
 * is the only thing that tells them apart.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FDA : DocumentSegment
	{
		
		public FDA()
		{
			 Name = "FDA";
		}		
		
		#region Elements
		public string PropertyOwnershipRightsCode { get; set; }

		public string Description { get; set; }
		
		public string TypeOfRealEstateAssetCode { get; set; }

		public string YesNoConditionOrResponseCode { get; set; }

		public string Quantity { get; set; }
		
		public string FreeFormMessage { get; set; }
		
		public string ConstructionType { get; set; }
		
		public string ConstructionType1 { get; set; }
		
		public string Description1 { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    // Whatever base.Write does with w happens before the tag and values are added, so it
		    // comes ahead of them.
		    base.Write(w);
		    w.Values.Add("FDA");
			w.Values.Add(PropertyOwnershipRightsCode);
			w.Values.Add(Description);
			w.Values.Add(TypeOfRealEstateAssetCode);
			w.Values.Add(YesNoConditionOrResponseCode);
			w.Values.Add(Quantity);
			w.Values.Add(FreeFormMessage);
			// ConstructionType goes at position 6 and ConstructionType1 at 7. Swapping these two
			// calls would not fail at build time, but it would silently exchange the two values on
			// a Write then Load round trip.
			w.Values.Add(ConstructionType);
			w.Values.Add(ConstructionType1);
			w.Values.Add(Description1);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			// Properties are not cleared first. Loading a four-element segment into a reused
			// instance sets indices 0 to 3, up to YesNoConditionOrResponseCode, and leaves
			// Quantity through Description1 with their old values.
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				switch (i)
				{
					case 0:
						PropertyOwnershipRightsCode = GetValue(element);
						break;
					case 1:
						Description = GetValue(element);
						break;
					case 2:
						TypeOfRealEstateAssetCode = GetValue(element);
						break;
					case 3:
						YesNoConditionOrResponseCode = GetValue(element);
						break;
					case 4:
						Quantity = GetValue(element);
						break;
					case 5:
						FreeFormMessage = GetValue(element);
						break;
					case 6:
						ConstructionType = GetValue(element);
						break;
					case 7:
						ConstructionType1 = GetValue(element);
						break;
					case 8:
						Description1 = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
