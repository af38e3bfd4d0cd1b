
/*
 * Maps the five-field IDB segment by position. Write emits the tag and values from LoanTypeCode to
 * LoanRateTypeCode between base.Write and WriteToBuffer. Load assigns elements 0 to 4 in that same
 * order.
 */
namespace SolnoVel.Docs.x4010
{
	public class IDB : DocumentSegment
	{
		#region Constructors...
		public IDB()
		{
			base.Name = @"IDB";
		}
		#endregion

		#region Declarations...
		public string LoanTypeCode {get;set;}

		public string AmountQualifierCode {get;set;}

		/// <summary>
		/// Stored as text; nothing here parses or checks MonetaryAmount or InterestRate.
		/// </summary>
		public string MonetaryAmount {get;set;}

		public string InterestRate {get;set;}

		public string LoanRateTypeCode {get;set;}

		#endregion

		#region Write Function
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("IDB");
			w.Values.Add(this.LoanTypeCode);
			w.Values.Add(this.AmountQualifierCode);
			w.Values.Add(this.MonetaryAmount);
			w.Values.Add(this.InterestRate);
			w.Values.Add(this.LoanRateTypeCode);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		public override void Load(LightWeightSegment segment)
		{
			// Only indexes 0 to 4 are handled. Other elements are skipped, and missing ones leave
			// their properties as they were.
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.LoanTypeCode = base.GetValue(element);
						break;
					}
					
					case 1:
					{
						this.AmountQualifierCode = base.GetValue(element);
						break;
					}
					
					case 2:
					{
						this.MonetaryAmount = base.GetValue(element);
						break;
					}
					
					case 3:
					{
						this.InterestRate = base.GetValue(element);
						break;
					}
					
					case 4:
					{
						this.LoanRateTypeCode = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
