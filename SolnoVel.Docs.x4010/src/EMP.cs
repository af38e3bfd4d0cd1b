/*
 * Maps the EMP segment to ten string properties. Write adds the "EMP" tag and then every property
 * in declaration order, and Load assigns element N to the property at position N. The suffixed
 * properties are separate slots whose positions are not next to their unsuffixed twins, so
 * position, not name, decides where each value goes.
 */
namespace SolnoVel.Docs.x4010
{
	public class EMP : DocumentSegment
	{
		public EMP()
		{
			Name = "EMP";
		}
		
		public string Description {get;set;}
		public string ProductServiceIDQualifier {get;set;}
		public string ProductServiceID {get;set;}
		public string ReferenceIdentificationQualifier {get;set;}
		public string ReferenceIdentification {get;set;}
		public string YesNoConditionOrResponseCode {get;set;}
		/// <summary>
		/// Description1 is at position 6, apart from Description at position 0.
		/// </summary>
		public string Description1 {get;set;}
		public string YesNoConditionOrResponseCode1 {get;set;}
		/// <summary>
		/// YesNoConditionOrResponseCode sits at position 5 and its suffixed forms at 7 and 8, so
		/// the three are not contiguous.
		/// </summary>
		public string YesNoConditionOrResponseCode2 {get;set;}
		public string ReferenceIdentification1 {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("EMP");
			w.Values.Add(Description);
			w.Values.Add(ProductServiceIDQualifier);
			w.Values.Add(ProductServiceID);
			w.Values.Add(ReferenceIdentificationQualifier);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(YesNoConditionOrResponseCode);
			w.Values.Add(Description1);
			w.Values.Add(YesNoConditionOrResponseCode1);
			w.Values.Add(YesNoConditionOrResponseCode2);
			w.Values.Add(ReferenceIdentification1);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// For example, a five-element segment fills Description through
			// ReferenceIdentification and leaves every later property unchanged.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						Description = GetValue(element);
						break;
					case 1:
						ProductServiceIDQualifier = GetValue(element);
						break;
					case 2:
						ProductServiceID = GetValue(element);
						break;
					case 3:
						ReferenceIdentificationQualifier = GetValue(element);
						break;
					case 4:
						ReferenceIdentification = GetValue(element);
						break;
					case 5:
						YesNoConditionOrResponseCode = GetValue(element);
						break;
					case 6:
						Description1 = GetValue(element);
						break;
					case 7:
						YesNoConditionOrResponseCode1 = GetValue(element);
						break;
					case 8:
						YesNoConditionOrResponseCode2 = GetValue(element);
						break;
					case 9:
						ReferenceIdentification1 = GetValue(element);
						break;
				}
			}
		}
	}
}
