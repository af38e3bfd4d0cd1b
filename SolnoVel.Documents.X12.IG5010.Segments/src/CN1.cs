/*
 * Holds the six CN1 elements as strings; amounts and percents are kept as text and are not
 * converted in either direction.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class CN1 : DocumentSegment
	{
		public CN1()
		{
			this.Name = "CN1";
		}
		
		public string ContractTypeCode { get; set; }
		public string MonetaryAmount { get; set; }
		public string Percent { get; set; }
		public string ReferenceIdentification { get; set; }
		public string TermsDiscountPercent { get; set; }
		public string VersionIdentifier { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			// Adds the tag, then six values in the order that Load expects at indexes 0 to 5.
			w.Values.Add("CN1");
			w.Values.Add(ContractTypeCode);
			w.Values.Add(MonetaryAmount);
			w.Values.Add(Percent);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(TermsDiscountPercent);
			w.Values.Add(VersionIdentifier);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // Elements past index 5 are ignored, and MonetaryAmount and Percent receive GetValue's
	        // string as it is.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.ContractTypeCode = this.GetValue(element); break;
					case 1 : this.MonetaryAmount = this.GetValue(element); break;
					case 2 : this.Percent = this.GetValue(element); break;
					case 3 : this.ReferenceIdentification = this.GetValue(element); break;
					case 4 : this.TermsDiscountPercent = this.GetValue(element); break;
					case 5 : this.VersionIdentifier = this.GetValue(element); break;					
				}
			}
		}

	}
}
