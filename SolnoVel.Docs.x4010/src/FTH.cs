/*
 * Converts between an FTH segment and four string properties. Write adds the "FTH" tag and then
 * the four values, and Load assigns elements 0 to 3 back by position.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FTH : DocumentSegment
	{
		
		public FTH()
		{
			 Name = "FTH";
		}		
		
		#region Elements
		public string YesNoConditionOrResponseCode { get; set; }

		public string YesNoConditionOrResponseCode1 { get; set; }

		public string TypeOfResidenceCode { get; set; }

		public string TypeOfAccountCode { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FTH");
			// The two yes/no codes come first, at indices 0 and 1, and only their order separates
			// them.
			w.Values.Add(YesNoConditionOrResponseCode);
			w.Values.Add(YesNoConditionOrResponseCode1);
			w.Values.Add(TypeOfResidenceCode);
			w.Values.Add(TypeOfAccountCode);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// Elements after index 3 are ignored, and missing ones leave their properties as
				// they were.
				switch (i)
				{
					case 0:
						YesNoConditionOrResponseCode = GetValue(element);
						break;
					case 1:
						YesNoConditionOrResponseCode1 = GetValue(element);
						break;
					case 2:
						TypeOfResidenceCode = GetValue(element);
						break;
					case 3:
						TypeOfAccountCode = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
