/*
 * Carries the EI segment's six values. Write adds the tag and then each property in order, and
 * Load assigns elements by position 0 to 5.
 */
namespace SolnoVel.Docs.x4010
{
	public class EI : DocumentSegment
	{
		public EI()
		{
			Name = "EI";
		}
		
		/// <summary>
		/// Count is held as text at position 0, not as a number.
		/// </summary>
		public string Count {get;set;}
		public string EquipmentInitial {get;set;}
		public string EquipmentNumber {get;set;}
		public string EquipmentOrientationCode {get;set;}
		public string Position {get;set;}
		public string TagStatusCode {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("EI");
			w.Values.Add(Count);
			w.Values.Add(EquipmentInitial);
			w.Values.Add(EquipmentNumber);
			w.Values.Add(EquipmentOrientationCode);
			w.Values.Add(Position);
			w.Values.Add(TagStatusCode);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// Positions past 5 are skipped, and absent positions keep their previous values.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						Count = GetValue(element);
						break;
					case 1:
						EquipmentInitial = GetValue(element);
						break;
					case 2:
						EquipmentNumber = GetValue(element);
						break;
					case 3:
						EquipmentOrientationCode = GetValue(element);
						break;
					case 4:
						Position = GetValue(element);
						break;
					case 5:
						TagStatusCode = GetValue(element);
						break;
				}
			}
		}
	}
}
