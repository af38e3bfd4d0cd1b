/*
 * Carries the EC segment's six values. Write adds the tag and then the properties in order, and
 * Load assigns elements by position 0 to 5, so the two lists must keep matching.
 */
namespace SolnoVel.Docs.x4010
{
	public class EC : DocumentSegment
	{
		public EC()
		{
			Name = "EC";
		}
		
		public string EmploymentClassCode {get;set;}
		/// <summary>
		/// The three EmploymentClassCode properties occupy positions 0, 1 and 2, in suffix order.
		/// </summary>
		public string EmploymentClassCode1 {get;set;}
		public string EmploymentClassCode2 {get;set;}
		public string Percent {get;set;}
		public string InformationStatusCode {get;set;}
		public string OccupationCode {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("EC");
			w.Values.Add(EmploymentClassCode);
			w.Values.Add(EmploymentClassCode1);
			w.Values.Add(EmploymentClassCode2);
			w.Values.Add(Percent);
			w.Values.Add(InformationStatusCode);
			w.Values.Add(OccupationCode);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// Elements past position 5 are ignored, and missing ones leave their properties
			// unchanged.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						EmploymentClassCode = GetValue(element);
						break;
					case 1:
						EmploymentClassCode1 = GetValue(element);
						break;
					case 2:
						EmploymentClassCode2 = GetValue(element);
						break;
					case 3:
						Percent = GetValue(element);
						break;
					case 4:
						InformationStatusCode = GetValue(element);
						break;
					case 5:
						OccupationCode = GetValue(element);
						break;
				}
			}
		}
	}
}
