/*
 * Maps the E6 segment to nine string properties. Write adds the "E6" tag and then each property in
 * declaration order, and Load walks the parsed elements, assigning element N to the property at
 * position N. Keeping these two sequences aligned is what lets a written segment be read back into
 * the same fields.
 */
namespace SolnoVel.Docs.x4010
{
	public class E6 : DocumentSegment
	{
		public E6()
		{
			Name = "E6";
		}
		
		public string EquipmentInitial {get;set;}
		public string EquipmentNumber {get;set;}
		public string CityName {get;set;}
		public string StandardPointLocationCode {get;set;}
		public string StandardCarrierAlphaCode {get;set;}
		public string IntermediateSwitchCarrier {get;set;}
		public string CommodityCode {get;set;}
		public string CarTypeCode {get;set;}
		public string EquipmentStatusCode {get;set;}
		/// <summary>
		/// The nine values go out in the same order as the Load cases, so swapping two Add calls
		/// would put values into the wrong fields on read-back.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("E6");
			w.Values.Add(EquipmentInitial);
			w.Values.Add(EquipmentNumber);
			w.Values.Add(CityName);
			w.Values.Add(StandardPointLocationCode);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(IntermediateSwitchCarrier);
			w.Values.Add(CommodityCode);
			w.Values.Add(CarTypeCode);
			w.Values.Add(EquipmentStatusCode);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// A segment with more than nine elements has its extras skipped, because no case
			// exists past 8.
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
						CityName = GetValue(element);
						break;
					case 3:
						StandardPointLocationCode = GetValue(element);
						break;
					case 4:
						StandardCarrierAlphaCode = GetValue(element);
						break;
					case 5:
						IntermediateSwitchCarrier = GetValue(element);
						break;
					case 6:
						CommodityCode = GetValue(element);
						break;
					case 7:
						CarTypeCode = GetValue(element);
						break;
					case 8:
						EquipmentStatusCode = GetValue(element);
						break;
				}
			}
		}
	}
}
