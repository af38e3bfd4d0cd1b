
/*
 * Converts the ICM segment between six string properties and the shared writer and parser. Write
 * frames the tag and values with base.Write and WriteToBuffer, and Load fills properties by
 * element index.
 */
namespace SolnoVel.Docs.x4010
{
	public class ICM : DocumentSegment
	{
		#region Constructors...
		public ICM()
		{
			base.Name = @"ICM";
		}
		#endregion

		#region Declarations...
		public string FrequencyCode {get;set;}

		public string MonetaryAmount {get;set;}

		public string Quantity {get;set;}

		public string LocationIdentifier {get;set;}

		public string SalaryGrade {get;set;}

		public string CurrencyCode {get;set;}

		#endregion

		#region Write Function
		/// <summary>
		/// Tag first, then FrequencyCode through CurrencyCode. This order must match the Load
		/// cases.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("ICM");
			w.Values.Add(this.FrequencyCode);
			w.Values.Add(this.MonetaryAmount);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.LocationIdentifier);
			w.Values.Add(this.SalaryGrade);
			w.Values.Add(this.CurrencyCode);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		public override void Load(LightWeightSegment segment)
		{
			// Six cases, 0 to 5. Extra elements are ignored, and a short segment leaves the later
			// properties untouched.
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.FrequencyCode = base.GetValue(element);
						break;
					}
					
					case 1:
					{
						this.MonetaryAmount = base.GetValue(element);
						break;
					}
					
					case 2:
					{
						this.Quantity = base.GetValue(element);
						break;
					}
					
					case 3:
					{
						this.LocationIdentifier = base.GetValue(element);
						break;
					}
					
					case 4:
					{
						this.SalaryGrade = base.GetValue(element);
						break;
					}
					
					case 5:
					{
						this.CurrencyCode = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
