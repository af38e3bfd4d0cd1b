/*
 * Moves the E5 segment's four values between properties and the writer. The Write order and the
 * Load positions are the same sequence.
 */
namespace SolnoVel.Docs.x4010
{
	public class E5 : DocumentSegment
	{
		public E5()
		{
			Name = "E5";
		}
		
		public string StandardCarrierAlphaCode {get;set;}
		public string RoutingSequenceCode {get;set;}
		public string CityName {get;set;}
		public string StandardPointLocationCode {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("E5");
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(RoutingSequenceCode);
			w.Values.Add(CityName);
			w.Values.Add(StandardPointLocationCode);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// Position 2 fills CityName. For example, elements [A, B, C] set the first three
			// properties and leave StandardPointLocationCode as it was.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						StandardCarrierAlphaCode = GetValue(element);
						break;
					case 1:
						RoutingSequenceCode = GetValue(element);
						break;
					case 2:
						CityName = GetValue(element);
						break;
					case 3:
						StandardPointLocationCode = GetValue(element);
						break;
				}
			}
		}
	}
}
