/*
 * Converts between an FIS segment and four string properties. Write emits the "FIS" tag followed
 * by the qualifier and three amounts, and Load sets them from element indices 0 to 3.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FIS : DocumentSegment
	{
		
		public FIS()
		{
			 Name = "FIS";
		}		
		
		#region Elements
		public string AmountQualifierCode { get; set; }

		public string MonetaryAmount { get; set; }
		
		public string MonetaryAmount1 { get; set; }
		
		public string MonetaryAmount2 { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FIS");
			w.Values.Add(AmountQualifierCode);
			// The three amounts follow the qualifier in suffix order: MonetaryAmount at index 1,
			// MonetaryAmount1 at 2 and MonetaryAmount2 at 3.
			w.Values.Add(MonetaryAmount);
			w.Values.Add(MonetaryAmount1);
			w.Values.Add(MonetaryAmount2);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// Missing trailing elements leave their properties unchanged, and extra elements
				// past index 3 are discarded.
				switch (i)
				{
					case 0:
						AmountQualifierCode = GetValue(element);
						break;
					case 1:
						MonetaryAmount = GetValue(element);
						break;
					case 2:
						MonetaryAmount1 = GetValue(element);
						break;
					case 3:
						MonetaryAmount2 = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
