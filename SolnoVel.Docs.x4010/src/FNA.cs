/*
 * Converts between an FNA segment and six string properties. Write sends the "FNA" tag and then
 * the six values, and Load reads them back by element index. Five of the properties share one base
 * name, so their position is what keeps them apart.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FNA : DocumentSegment
	{
		
		public FNA()
		{
			 Name = "FNA";
		}		
		
		#region Elements
		public string YesNoConditionOrResponseCode { get; set; }

		public string YesNoConditionOrResponseCode1 { get; set; }
		
		public string YesNoConditionOrResponseCode2 { get; set; }
		
		public string DependencyStatusCode { get; set; }

		public string YesNoConditionOrResponseCode3 { get; set; }

		public string YesNoConditionOrResponseCode4 { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FNA");
			w.Values.Add(YesNoConditionOrResponseCode);
			w.Values.Add(YesNoConditionOrResponseCode1);
			w.Values.Add(YesNoConditionOrResponseCode2);
			// DependencyStatusCode sits at index 3, between YesNoConditionOrResponseCode2 and
			// YesNoConditionOrResponseCode3. As a result, the suffixes stop matching positions
			// after it: YesNoConditionOrResponseCode3 is index 4 and YesNoConditionOrResponseCode4
			// is index 5.
			w.Values.Add(DependencyStatusCode);
			w.Values.Add(YesNoConditionOrResponseCode3);
			w.Values.Add(YesNoConditionOrResponseCode4);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// A segment with four elements stops after DependencyStatusCode, leaving
				// YesNoConditionOrResponseCode3 and YesNoConditionOrResponseCode4 as they were.
				// Elements beyond index 5 are not read.
				switch (i)
				{
					case 0:
						YesNoConditionOrResponseCode = GetValue(element);
						break;
					case 1:
						YesNoConditionOrResponseCode1 = GetValue(element);
						break;
					case 2:
						YesNoConditionOrResponseCode2 = GetValue(element);
						break;
					case 3:
						DependencyStatusCode = GetValue(element);
						break;
					case 4:
						YesNoConditionOrResponseCode3 = GetValue(element);
						break;
					case 5:
						YesNoConditionOrResponseCode4 = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
