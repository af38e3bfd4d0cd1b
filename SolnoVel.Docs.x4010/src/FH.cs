/*
 * Converts between an FH segment and four string properties. Write adds the "FH" tag and then the
 * four values, and Load fills the properties from a parsed segment by position, ignoring any extra
 * elements.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FH : DocumentSegment
	{
		
		public FH()
		{
			 Name = "FH";
		}		
		
		#region Elements
		public string IndividualRelationshipCode { get; set; }

		public string QuantityQualifier { get; set; }

		public string Quantity { get; set; }
		
		public string CurrentHealthConditionCode { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FH");
			w.Values.Add(IndividualRelationshipCode);
			// QuantityQualifier sits just before Quantity, at index 1 against Quantity's 2, and
			// Load depends on that adjacency.
			w.Values.Add(QuantityQualifier);
			w.Values.Add(Quantity);
			w.Values.Add(CurrentHealthConditionCode);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// A segment with only one element sets IndividualRelationshipCode and leaves the
				// other three untouched.
				switch (i)
				{
					case 0:
						IndividualRelationshipCode = GetValue(element);
						break;
					case 1:
						QuantityQualifier = GetValue(element);
						break;
					case 2:
						Quantity = GetValue(element);
						break;
					case 3:
						CurrentHealthConditionCode = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
