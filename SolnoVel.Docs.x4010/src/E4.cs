/*
 * Converts the E4 segment between four location properties and the writer's value list. Write adds
 * the tag and then the city, state or province, postal and country values, and Load reads them
 * back in that positional order.
 */
namespace SolnoVel.Docs.x4010
{
	public class E4 : DocumentSegment
	{
		public E4()
		{
			Name = "E4";
		}
		
		public string CityName {get;set;}
		public string StateOrProvinceCode {get;set;}
		public string PostalCode {get;set;}
		public string CountryCode {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("E4");
			w.Values.Add(CityName);
			w.Values.Add(StateOrProvinceCode);
			w.Values.Add(PostalCode);
			w.Values.Add(CountryCode);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// Load never clears properties, so a reused instance keeps stale values at any missing
			// positions.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						CityName = GetValue(element);
						break;
					case 1:
						StateOrProvinceCode = GetValue(element);
						break;
					case 2:
						PostalCode = GetValue(element);
						break;
					case 3:
						CountryCode = GetValue(element);
						break;
				}
			}
		}
	}
}
