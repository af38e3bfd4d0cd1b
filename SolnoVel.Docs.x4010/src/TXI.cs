
/*
 * Represents a TXI segment as ten string properties, exchanged by position with the writer and the
 * parser. Write appends the tag and then the fields from TaxTypeCode to AssignedIdentification.
 * Load reads elements 0 to 9 into the same fields in the same order.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class TXI : DocumentSegment
	{
		public TXI()
		{
			this.Name = "TXI";
		}

		public string TaxTypeCode { get; set; }

		public string MonetaryAmount { get; set; }

		/// <summary>
		/// Percent, MonetaryAmount and DollarBasisForPercent are kept as unparsed strings; this
		/// class does no arithmetic between them.
		/// </summary>
		public string Percent { get; set; }

		public string TaxJurisdictionCodeQualifier { get; set; }

		public string TaxJurisdictionCode { get; set; }

		public string TaxExemptCode { get; set; }

		public string RelationshipCode { get; set; }

		public string DollarBasisForPercent { get; set; }

		public string TaxIdentificationNumber { get; set; }

		public string AssignedIdentification { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("TXI");
			w.Values.Add(this.TaxTypeCode);
			w.Values.Add(this.MonetaryAmount);
			w.Values.Add(this.Percent);
			w.Values.Add(this.TaxJurisdictionCodeQualifier);
			w.Values.Add(this.TaxJurisdictionCode);
			w.Values.Add(this.TaxExemptCode);
			w.Values.Add(this.RelationshipCode);
			w.Values.Add(this.DollarBasisForPercent);
			w.Values.Add(this.TaxIdentificationNumber);
			w.Values.Add(this.AssignedIdentification);
			this.WriteToBuffer(w);
		}

		/// <summary>
		/// A segment with two elements sets only TaxTypeCode and MonetaryAmount, and leaves Percent
		/// and every later field at its previous value. An eleventh element or more matches no case
		/// and is skipped.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.TaxTypeCode = this.GetValue(element);
						break;
					case 1:
						this.MonetaryAmount = this.GetValue(element);
						break;
					case 2:
						this.Percent = this.GetValue(element);
						break;
					case 3:
						this.TaxJurisdictionCodeQualifier = this.GetValue(element);
						break;
					case 4:
						this.TaxJurisdictionCode = this.GetValue(element);
						break;
					case 5:
						this.TaxExemptCode = this.GetValue(element);
						break;
					case 6:
						this.RelationshipCode = this.GetValue(element);
						break;
					case 7:
						this.DollarBasisForPercent = this.GetValue(element);
						break;
					case 8:
						this.TaxIdentificationNumber = this.GetValue(element);
						break;
					case 9:
						this.AssignedIdentification = this.GetValue(element);
						break;
				}
			}
		}
	}
}
