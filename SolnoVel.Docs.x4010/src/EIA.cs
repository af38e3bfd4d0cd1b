/*
 * Maps the EIA segment to six string properties. Write adds the "EIA" tag and then the values in
 * declaration order, and Load sets each property from the element at the matching position.
 */
namespace SolnoVel.Docs.x4010
{
	public class EIA : DocumentSegment
	{
		public EIA()
		{
			Name = "EIA";
		}
		
		public string TransactionSetPurposeCode {get;set;}
		public string YesNoConditionOrResponseCode {get;set;}
		/// <summary>
		/// The three yes/no codes fill positions 1, 2 and 3, in suffix order.
		/// </summary>
		public string YesNoConditionOrResponseCode1 {get;set;}
		public string YesNoConditionOrResponseCode2 {get;set;}
		public string Count {get;set;}
		public string ReferenceIdentification {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("EIA");
			w.Values.Add(TransactionSetPurposeCode);
			w.Values.Add(YesNoConditionOrResponseCode);
			w.Values.Add(YesNoConditionOrResponseCode1);
			w.Values.Add(YesNoConditionOrResponseCode2);
			w.Values.Add(Count);
			w.Values.Add(ReferenceIdentification);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// A segment with fewer than six elements leaves the trailing properties as they were,
			// because nothing is reset before the loop.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						TransactionSetPurposeCode = GetValue(element);
						break;
					case 1:
						YesNoConditionOrResponseCode = GetValue(element);
						break;
					case 2:
						YesNoConditionOrResponseCode1 = GetValue(element);
						break;
					case 3:
						YesNoConditionOrResponseCode2 = GetValue(element);
						break;
					case 4:
						Count = GetValue(element);
						break;
					case 5:
						ReferenceIdentification = GetValue(element);
						break;
				}
			}
		}
	}
}
