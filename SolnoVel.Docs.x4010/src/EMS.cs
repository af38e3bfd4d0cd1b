/*
 * Carries the EMS segment's seven values. Write adds the tag and then the properties in order, and
 * Load assigns elements by position 0 to 6, so both must list the properties in the same sequence.
 */
namespace SolnoVel.Docs.x4010
{
	public class EMS : DocumentSegment
	{
		public EMS()
		{
			Name = "EMS";
		}
		
		public string Description {get;set;}
		public string EmploymentClassCode {get;set;}
		public string OccupationCode {get;set;}
		public string EmploymentStatusCode {get;set;}
		public string ReferenceIdentificationQualifier {get;set;}
		public string ReferenceIdentification {get;set;}
		/// <summary>
		/// ReferenceIdentification1 is at position 6, after ReferenceIdentification at 5; only one
		/// qualifier, at position 4, comes before both.
		/// </summary>
		public string ReferenceIdentification1 {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("EMS");
			w.Values.Add(Description);
			w.Values.Add(EmploymentClassCode);
			w.Values.Add(OccupationCode);
			w.Values.Add(EmploymentStatusCode);
			w.Values.Add(ReferenceIdentificationQualifier);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(ReferenceIdentification1);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// Elements past position 6 are ignored, and absent positions keep their earlier
			// values.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						Description = GetValue(element);
						break;
					case 1:
						EmploymentClassCode = GetValue(element);
						break;
					case 2:
						OccupationCode = GetValue(element);
						break;
					case 3:
						EmploymentStatusCode = GetValue(element);
						break;
					case 4:
						ReferenceIdentificationQualifier = GetValue(element);
						break;
					case 5:
						ReferenceIdentification = GetValue(element);
						break;
					case 6:
						ReferenceIdentification1 = GetValue(element);
						break;
				}
			}
		}
	}
}
