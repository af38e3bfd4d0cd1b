/*
 * Converts between an FC segment and five string properties. Write appends the "FC" tag and then
 * the five values in a fixed order. Load reads a parsed segment back into the same properties by
 * position, so the two methods must list the properties in the same order.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FC : DocumentSegment
	{
		
		public FC()
		{
			 Name = "FC";
		}		
		
		#region Elements
		public string ContributionCode { get; set; }

		public string Percent { get; set; }
		
		public string MonetaryAmount { get; set; }
		
		public string Number { get; set; }
		
		public string YesNoConditionOrResponseCode { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    // This tag literal and the Name set in the constructor are separate strings, so a
		    // change to one must be made to the other.
		    w.Values.Add("FC");
			w.Values.Add(ContributionCode);
			w.Values.Add(Percent);
			w.Values.Add(MonetaryAmount);
			w.Values.Add(Number);
			w.Values.Add(YesNoConditionOrResponseCode);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// Only indices 0 to 4 are handled, and anything after them is dropped. With two
				// elements, MonetaryAmount, Number and YesNoConditionOrResponseCode keep whatever
				// values they had before.
				switch (i)
				{
					case 0:
						ContributionCode = GetValue(element);
						break;
					case 1:
						Percent = GetValue(element);
						break;
					case 2:
						MonetaryAmount = GetValue(element);
						break;
					case 3:
						Number = GetValue(element);
						break;
					case 4:
						YesNoConditionOrResponseCode = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
