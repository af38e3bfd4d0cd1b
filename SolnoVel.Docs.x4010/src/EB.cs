/*
 * Maps the EB segment to twelve plain string values plus one trailing composite. Write queues the
 * tag, then the plain values in declaration order, then the composite rendered as text. Load
 * assigns elements 0 to 11 to the plain properties by position and passes element 12 to the
 * composite's Init. The composite instance is created in the constructor and reused, so both Write
 * and Load depend on it already existing.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
	public class EB : DocumentSegment
	{
		public EB()
		{
			Name = "EB";
			// The composite is created here so that Write and Load can dereference it immediately;
			// replacing it with null would break both methods.
			CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
		}
		
		public string EligibilityOrBenefitInformation {get;set;}
		public string CoverageLevelCode {get;set;}
		public string ServiceTypeCode {get;set;}
		public string InsuranceTypeCode {get;set;}
		public string PlanCoverageDescription {get;set;}
		public string TimePeriodQualifier {get;set;}
		public string MonetaryAmount {get;set;}
		public string Percent {get;set;}
		public string QuantityQualifier {get;set;}
		public string Quantity {get;set;}
		public string YesNoConditionOrResponseCode {get;set;}
		/// <summary>
		/// This is a separate field at position 11, distinct from YesNoConditionOrResponseCode at
		/// position 10.
		/// </summary>
		public string YesNoConditionOrResponseCode1 {get;set;}
		public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("EB");
			w.Values.Add(EligibilityOrBenefitInformation);
			w.Values.Add(CoverageLevelCode);
			w.Values.Add(ServiceTypeCode);
			w.Values.Add(InsuranceTypeCode);
			w.Values.Add(PlanCoverageDescription);
			w.Values.Add(TimePeriodQualifier);
			w.Values.Add(MonetaryAmount);
			w.Values.Add(Percent);
			w.Values.Add(QuantityQualifier);
			w.Values.Add(Quantity);
			w.Values.Add(YesNoConditionOrResponseCode);
			w.Values.Add(YesNoConditionOrResponseCode1);
			// The composite is written last, after the twelve plain values, and is rendered
			// through GetString with the composite terminator from w.Delimiters.
			w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						EligibilityOrBenefitInformation = GetValue(element);
						break;
					case 1:
						CoverageLevelCode = GetValue(element);
						break;
					case 2:
						ServiceTypeCode = GetValue(element);
						break;
					case 3:
						InsuranceTypeCode = GetValue(element);
						break;
					case 4:
						PlanCoverageDescription = GetValue(element);
						break;
					case 5:
						TimePeriodQualifier = GetValue(element);
						break;
					case 6:
						MonetaryAmount = GetValue(element);
						break;
					case 7:
						Percent = GetValue(element);
						break;
					case 8:
						QuantityQualifier = GetValue(element);
						break;
					case 9:
						Quantity = GetValue(element);
						break;
					case 10:
						YesNoConditionOrResponseCode = GetValue(element);
						break;
					case 11:
						YesNoConditionOrResponseCode1 = GetValue(element);
						break;
					case 12:
						// Position 12 is the only element that is not plain text, and Init
						// receives this segment as well as the element.
						CompositeMedicalProcedureIdentifier.Init(element, this);
						break;
				}
			}
		}
	}
}
