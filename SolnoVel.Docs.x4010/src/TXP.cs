
/*
 * Holds a TXP segment of ten string fields, moved by position between the properties and either
 * the writer's value list or the parsed elements. After the leading identification number, payment
 * type code and date, the fields come as three pairs of TaxInformationIdentificationNumber and
 * TaxAmount, at elements 3 and 4, 5 and 6, and 7 and 8. TaxpayerVerification follows at element 9.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class TXP : DocumentSegment
	{
		public TXP()
		{
			this.Name = "TXP";
		}

		public string TaxIdentificationNumber { get; set; }

		public string TaxPaymentTypeCode { get; set; }

		public string Date { get; set; }

		public string TaxInformationIdentificationNumber { get; set; }

		public string TaxAmount { get; set; }

		public string TaxInformationIdentificationNumber1 { get; set; }

		public string TaxAmount1 { get; set; }

		public string TaxInformationIdentificationNumber2 { get; set; }

		public string TaxAmount2 { get; set; }

		public string TaxpayerVerification { get; set; }

		/// <summary>
		/// The pairs are written interleaved, identifier then amount. Regrouping them here without
		/// the same change in Load would break the match with Load's case numbers and misplace each
		/// amount.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("TXP");
			w.Values.Add(this.TaxIdentificationNumber);
			w.Values.Add(this.TaxPaymentTypeCode);
			w.Values.Add(this.Date);
			w.Values.Add(this.TaxInformationIdentificationNumber);
			w.Values.Add(this.TaxAmount);
			w.Values.Add(this.TaxInformationIdentificationNumber1);
			w.Values.Add(this.TaxAmount1);
			w.Values.Add(this.TaxInformationIdentificationNumber2);
			w.Values.Add(this.TaxAmount2);
			w.Values.Add(this.TaxpayerVerification);
			this.WriteToBuffer(w);
		}

		/// <summary>
		/// With five elements, only the first pair is loaded, and
		/// TaxInformationIdentificationNumber1 through TaxpayerVerification keep their earlier
		/// values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.TaxIdentificationNumber = this.GetValue(element);
						break;
					case 1:
						this.TaxPaymentTypeCode = this.GetValue(element);
						break;
					case 2:
						this.Date = this.GetValue(element);
						break;
					case 3:
						this.TaxInformationIdentificationNumber = this.GetValue(element);
						break;
					case 4:
						this.TaxAmount = this.GetValue(element);
						break;
					case 5:
						this.TaxInformationIdentificationNumber1 = this.GetValue(element);
						break;
					case 6:
						this.TaxAmount1 = this.GetValue(element);
						break;
					case 7:
						this.TaxInformationIdentificationNumber2 = this.GetValue(element);
						break;
					case 8:
						this.TaxAmount2 = this.GetValue(element);
						break;
					case 9:
						this.TaxpayerVerification = this.GetValue(element);
						break;
				}
			}
		}
	}
}
