/*
 * Converts between an FOB segment and nine string properties. Write outputs the "FOB" tag and the
 * values in declaration order, and Load assigns element i to the i-th property. Repeated
 * LocationQualifier and Description names are separated only by suffix and position, so the Write
 * and Load orders must match.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FOB : DocumentSegment
	{
		
		public FOB()
		{
			 Name = "FOB";
		}		
		
		#region Elements
		public string ShipmentMethodOfPayment { get; set; }

		public string LocationQualifier { get; set; }
		
		public string Description { get; set; }
		
		public string TransportationTermsQualifierCode { get; set; }

		public string TransportationTermsCode { get; set; }

		public string LocationQualifier1 { get; set; }

		public string Description1 { get; set; }
		
		public string RiskOfLossCode { get; set; }

		public string Description2 { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FOB");
			w.Values.Add(ShipmentMethodOfPayment);
			// LocationQualifier (index 1) goes with Description (index 2), and LocationQualifier1
			// (index 5) goes with Description1 (index 6). Description2 is last, at index 8, after
			// RiskOfLossCode.
			w.Values.Add(LocationQualifier);
			w.Values.Add(Description);
			w.Values.Add(TransportationTermsQualifierCode);
			w.Values.Add(TransportationTermsCode);
			w.Values.Add(LocationQualifier1);
			w.Values.Add(Description1);
			w.Values.Add(RiskOfLossCode);
			w.Values.Add(Description2);
			// Properties left unset are still passed, as null, so the later values keep their
			// positions.
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// Only indices 0 to 8 are mapped. On a shorter segment, the properties after the
				// last element keep their earlier values because Load resets nothing.
				switch (i)
				{
					case 0:
						ShipmentMethodOfPayment = GetValue(element);
						break;
					case 1:
						LocationQualifier = GetValue(element);
						break;
					case 2:
						Description = GetValue(element);
						break;
					case 3:
						TransportationTermsQualifierCode = GetValue(element);
						break;
					case 4:
						TransportationTermsCode = GetValue(element);
						break;
					case 5:
						LocationQualifier1 = GetValue(element);
						break;
					case 6:
						Description1 = GetValue(element);
						break;
					case 7:
						RiskOfLossCode = GetValue(element);
						break;
					case 8:
						Description2 = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
