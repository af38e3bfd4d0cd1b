/*
 * Converts between an FIR segment and twelve string properties. Write sends the "FIR" tag and then
 * every value in declaration order, and Load assigns elements 0 to 11 to the same properties.
 * Pairs such as MonetaryAmount and MonetaryAmount1, or Quantity and Quantity1, are told apart only
 * by their position.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FIR : DocumentSegment
	{
		
		public FIR()
		{
			 Name = "FIR";
		}		
		
		#region Elements
		public string CodeListQualifierCode { get; set; }
		
		public string IndustryCode { get; set; }
		
		public string MonetaryAmount { get; set; }
		
		public string Date { get; set; }
		
		public string Time { get; set; }
		
		public string TimeCode { get; set; }
		
		public string Quantity { get; set; }
		
		public string Quantity1 { get; set; }
		
		public string CreditDebitFlagCode { get; set; }

		public string FinancialTransactionStatusCode { get; set; }
		
		public string CurrencyCode { get; set; }

		public string MonetaryAmount1 { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FIR");
			w.Values.Add(CodeListQualifierCode);
			w.Values.Add(IndustryCode);
			// MonetaryAmount is the third value after the tag, at index 2, while MonetaryAmount1
			// is the last one, at index 11, so the suffix does not follow position.
			w.Values.Add(MonetaryAmount);
			w.Values.Add(Date);
			// Time follows Date directly, and TimeCode comes right after Time. Load reads these
			// three from indices 3, 4 and 5.
			w.Values.Add(Time);
			w.Values.Add(TimeCode);
			w.Values.Add(Quantity);
			w.Values.Add(Quantity1);
			w.Values.Add(CreditDebitFlagCode);
			w.Values.Add(FinancialTransactionStatusCode);
			w.Values.Add(CurrencyCode);
			w.Values.Add(MonetaryAmount1);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// Only cases 0 to 11 exist, so a thirteenth element is ignored. A segment that
				// ends after index 6 leaves Quantity1 through MonetaryAmount1 with their previous
				// values.
				switch (i)
				{
					case 0:
						CodeListQualifierCode = GetValue(element);
						break;
					case 1:
						IndustryCode = GetValue(element);
						break;
					case 2:
						MonetaryAmount = GetValue(element);
						break;
					case 3:
						Date = GetValue(element);
						break;
					case 4:
						Time = GetValue(element);
						break;
					case 5:
						TimeCode = GetValue(element);
						break;
					case 6:
						Quantity = GetValue(element);
						break;
					case 7:
						Quantity1 = GetValue(element);
						break;
					case 8:
						CreditDebitFlagCode = GetValue(element);
						break;
					case 9:
						FinancialTransactionStatusCode = GetValue(element);
						break;
					case 10:
						CurrencyCode = GetValue(element);
						break;
					case 11:
						MonetaryAmount1 = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
