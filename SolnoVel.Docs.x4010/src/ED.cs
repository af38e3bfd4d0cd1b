/*
 * Maps the ED segment to eight string properties. Write adds the "ED" tag and then each value in
 * declaration order, and Load assigns element N to the property at position N.
 */
namespace SolnoVel.Docs.x4010
{
	public class ED : DocumentSegment
	{
		public ED()
		{
			Name = "ED";
		}
		
		public string EquipmentInitial {get;set;}
		public string EquipmentNumber {get;set;}
		public string LoadEmptyStatusCode {get;set;}
		public string CommodityCode {get;set;}
		public string LadingDescription {get;set;}
		public string WaybillNumber {get;set;}
		/// <summary>
		/// This second equipment number sits at position 6, separate from EquipmentNumber at
		/// position 1.
		/// </summary>
		public string EquipmentNumber1 {get;set;}
		/// <summary>
		/// The date is held as raw text; no parsing or format check happens here.
		/// </summary>
		public string Date {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("ED");
			w.Values.Add(EquipmentInitial);
			w.Values.Add(EquipmentNumber);
			w.Values.Add(LoadEmptyStatusCode);
			w.Values.Add(CommodityCode);
			w.Values.Add(LadingDescription);
			w.Values.Add(WaybillNumber);
			w.Values.Add(EquipmentNumber1);
			w.Values.Add(Date);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// A segment shorter than eight elements fills only the leading properties and keeps
			// earlier values in the rest.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						EquipmentInitial = GetValue(element);
						break;
					case 1:
						EquipmentNumber = GetValue(element);
						break;
					case 2:
						LoadEmptyStatusCode = GetValue(element);
						break;
					case 3:
						CommodityCode = GetValue(element);
						break;
					case 4:
						LadingDescription = GetValue(element);
						break;
					case 5:
						WaybillNumber = GetValue(element);
						break;
					case 6:
						EquipmentNumber1 = GetValue(element);
						break;
					case 7:
						Date = GetValue(element);
						break;
				}
			}
		}
	}
}
