/*
 * Converts between an FGS segment and three string properties. Write outputs the "FGS" tag and
 * then the three values, and Load maps element indices 0 to 2 back onto the same properties.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FGS : DocumentSegment
	{
		
		public FGS()
		{
			 Name = "FGS";
		}		
		
		#region Elements
		public string AssignedIdentification { get; set; }
		
		public string ReferenceIdentificationQualifier { get; set; }

		public string ReferenceIdentification { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FGS");
			// The qualifier is written right before ReferenceIdentification, and Load expects that
			// order. Reordering these calls would attach each value to the other property on
			// reload.
			w.Values.Add(AssignedIdentification);
			w.Values.Add(ReferenceIdentificationQualifier);
			w.Values.Add(ReferenceIdentification);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// No default case is needed: unmatched indices are skipped.
				switch (i)
				{
					case 0:
						AssignedIdentification = GetValue(element);
						break;
					case 1:
						ReferenceIdentificationQualifier = GetValue(element);
						break;
					case 2:
						ReferenceIdentification = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
