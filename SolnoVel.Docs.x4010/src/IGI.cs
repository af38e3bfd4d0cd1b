
/*
 * Maps the IGI segment's six string fields to and from the shared segment format by position.
 * Write adds the tag and values between base.Write and WriteToBuffer, and Load assigns elements 0
 * to 5 to the same properties in the same order.
 */
namespace SolnoVel.Docs.x4010
{
	public class IGI : DocumentSegment
	{
		#region Constructors...
		public IGI()
		{
			// Write adds its own literal tag, so this value must be kept equal to it.
			base.Name = @"IGI";
		}
		#endregion

		#region Declarations...
		public string InsurerGuarantorTypeCode {get;set;}

		/// <summary>
		/// Element 1, directly before IndustryCode at element 2. Swapping either in one method only
		/// would exchange the two values on a round trip.
		/// </summary>
		public string CodeListQualifierCode {get;set;}

		public string IndustryCode {get;set;}

		public string MortgageInsuranceCoverageTypeCode {get;set;}

		public string InsurerCoverageIndicatorCode {get;set;}

		public string PayerResponsibilitySequenceNumberCode {get;set;}

		#endregion

		#region Write Function
		/// <summary>
		/// Values follow declaration order. PayerResponsibilitySequenceNumberCode is the sixth
		/// value after the tag and case 5 in Load.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("IGI");
			w.Values.Add(this.InsurerGuarantorTypeCode);
			w.Values.Add(this.CodeListQualifierCode);
			w.Values.Add(this.IndustryCode);
			w.Values.Add(this.MortgageInsuranceCoverageTypeCode);
			w.Values.Add(this.InsurerCoverageIndicatorCode);
			w.Values.Add(this.PayerResponsibilitySequenceNumberCode);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		public override void Load(LightWeightSegment segment)
		{
			// Indexes beyond 5 are dropped, and a segment with fewer elements leaves the later
			// properties holding their earlier values.
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.InsurerGuarantorTypeCode = base.GetValue(element);
						break;
					}
					
					case 1:
					{
						this.CodeListQualifierCode = base.GetValue(element);
						break;
					}
					
					case 2:
					{
						this.IndustryCode = base.GetValue(element);
						break;
					}
					
					case 3:
					{
						this.MortgageInsuranceCoverageTypeCode = base.GetValue(element);
						break;
					}
					
					case 4:
					{
						this.InsurerCoverageIndicatorCode = base.GetValue(element);
						break;
					}
					
					case 5:
					{
						this.PayerResponsibilitySequenceNumberCode = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
