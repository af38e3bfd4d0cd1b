/*
 * Converts between an FOS segment and seven string properties. Write adds the "FOS" tag and then
 * the values, and Load sets the properties from a parsed segment by element index.
 * Description/Description1 and Quantity/Quantity1 are told apart only by their slots.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FOS : DocumentSegment
	{
		
		public FOS()
		{
			 Name = "FOS";
		}		
		
		#region Elements
		public string AcademicFieldOfStudyLevelOrTypeCode { get; set; }

		public string IdentificationCodeQualifier { get; set; }

		public string IdentificationCode { get; set; }
		
		public string Description { get; set; }
		
		public string Description1 { get; set; }
		
		public string Quantity { get; set; }
		
		public string Quantity1 { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FOS");
			w.Values.Add(AcademicFieldOfStudyLevelOrTypeCode);
			// The qualifier comes directly before IdentificationCode, at indices 1 and 2, and Load
			// reads them in that same order.
			w.Values.Add(IdentificationCodeQualifier);
			w.Values.Add(IdentificationCode);
			w.Values.Add(Description);
			w.Values.Add(Description1);
			// Quantity and Quantity1 are the final two values, at indices 5 and 6.
			w.Values.Add(Quantity);
			w.Values.Add(Quantity1);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// Elements past index 6 are ignored. With three elements, Description through
				// Quantity1 keep their previous values.
				switch (i)
				{
					case 0:
						AcademicFieldOfStudyLevelOrTypeCode = GetValue(element);
						break;
					case 1:
						IdentificationCodeQualifier = GetValue(element);
						break;
					case 2:
						IdentificationCode = GetValue(element);
						break;
					case 3:
						Description = GetValue(element);
						break;
					case 4:
						Description1 = GetValue(element);
						break;
					case 5:
						Quantity = GetValue(element);
						break;
					case 6:
						Quantity1 = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
