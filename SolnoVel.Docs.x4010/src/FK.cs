/*
 * Converts between an FK segment and fourteen string properties. Write adds the "FK" tag and then
 * all fourteen values in declaration order, and Load assigns each element to the property at the
 * same index. The last eight properties form a numbered run of factor amounts. Their order in
 * Write and in Load must stay identical, because nothing but position distinguishes them.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FK : DocumentSegment
	{
		
		public FK()
		{
			 Name = "FK";
		}		
		
		#region Elements
		public string StandardCarrierAlphaCode { get; set; }
		
		public string TransportationMethodTypeCode { get; set; }

		public string StateOrProvinceCode { get; set; }

		public string CityName { get; set; }
		
		public string Rule260JunctionCode { get; set; }
		
		public string PercentageDivision { get; set; }
		
		public string FactorAmount { get; set; }
		
		public string FactorAmount1 { get; set; }
		
		public string FactorAmount2 { get; set; }
		
		public string FactorAmount3 { get; set; }
		
		public string FactorAmount4 { get; set; }
		
		public string FactorAmount5 { get; set; }
		
		public string FactorAmount6 { get; set; }
		
		public string FactorAmount7 { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FK");
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(TransportationMethodTypeCode);
			w.Values.Add(StateOrProvinceCode);
			w.Values.Add(CityName);
			w.Values.Add(Rule260JunctionCode);
			w.Values.Add(PercentageDivision);
			// The factor amounts fill positions 6 to 13. FactorAmount has no suffix and takes
			// index 6, and each FactorAmountN takes index 6 + N, so FactorAmount3 is at 9 and
			// FactorAmount7 at 13.
			w.Values.Add(FactorAmount);
			w.Values.Add(FactorAmount1);
			w.Values.Add(FactorAmount2);
			w.Values.Add(FactorAmount3);
			w.Values.Add(FactorAmount4);
			w.Values.Add(FactorAmount5);
			w.Values.Add(FactorAmount6);
			w.Values.Add(FactorAmount7);
			// At this point w.Values holds the tag plus fourteen values, fifteen entries in all,
			// some of which may be null.
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// Any element past index 13 is skipped. A segment of seven elements sets
				// everything up to FactorAmount and leaves FactorAmount1 through FactorAmount7
				// with their old values.
				switch (i)
				{
					case 0:
						StandardCarrierAlphaCode = GetValue(element);
						break;
					case 1:
						TransportationMethodTypeCode = GetValue(element);
						break;
					case 2:
						StateOrProvinceCode = GetValue(element);
						break;
					case 3:
						CityName = GetValue(element);
						break;
					case 4:
						Rule260JunctionCode = GetValue(element);
						break;
					case 5:
						PercentageDivision = GetValue(element);
						break;
					case 6:
						FactorAmount = GetValue(element);
						break;
					case 7:
						FactorAmount1 = GetValue(element);
						break;
					case 8:
						FactorAmount2 = GetValue(element);
						break;
					case 9:
						FactorAmount3 = GetValue(element);
						break;
					case 10:
						FactorAmount4 = GetValue(element);
						break;
					case 11:
						FactorAmount5 = GetValue(element);
						break;
					case 12:
						FactorAmount6 = GetValue(element);
						break;
					case 13:
						FactorAmount7 = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
