/*
 * Defines segment classes that each convert between named properties and a positional list of
 * element values. Write calls the base Write, appends the segment tag and then every property in a
 * fixed order to w.Values, and passes the arguments to WriteToBuffer. Load walks a parsed
 * LightWeightSegment and assigns its elements to the same properties by index. Only a property's
 * position in Write and its case number in Load tie a value to that property, so the two orders
 * must match. Composite properties are created in each constructor, written through GetString with
 * the composite terminator, and filled back in place through Init.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Maps eighteen positional elements, indices 0 to 17, to string properties. It has no
	/// composite parts, so every element is read through GetValue and written back unchanged.
	/// </summary>
	public class SUM : DocumentSegment
	{
		/// <summary>
		/// Only Name is set here. All eighteen string properties stay null until a caller or Load
		/// assigns them.
		/// </summary>
		public SUM() 
		{
			this.Name = "SUM";
		}

		        ///<summary>
		        ///Academic Credit Type Code
		        ///</summary>
		public string AcademicCreditTypeCode { get; set; }

		        ///<summary>
		        ///Academic Grade or Course Level Code
		        ///</summary>
		public string AcademicGradeOrCourseLevelCode { get; set; }

		        ///<summary>
		        ///Yes/No Condition or Response Code
		        ///</summary>
		public string YesNoConditionOrResponseCode { get; set; }

		        ///<summary>
		        ///Percent
		        ///</summary>
		public string Quantity { get; set; }

		        ///<summary>
		        ///Amount (Summary)
		        ///</summary>
		public string Quantity1 { get; set; }

		        ///<summary>
		        ///Number
		        ///</summary>
		public string Quantity2 { get; set; }

		        ///<summary>
		        ///Range Minimum
		        ///</summary>
		public string RangeMinimum { get; set; }

		        ///<summary>
		        ///Range Maximum
		        ///</summary>
		public string RangeMaximum { get; set; }

		        ///<summary>
		        ///Academic Grade Point Average
		        ///</summary>
		public string AcademicGradePointAverage { get; set; }

		        ///<summary>
		        ///Yes/No Condition or Response Code
		        ///</summary>
		public string YesNoConditionOrResponseCode1 { get; set; }

		        ///<summary>
		        ///Class Rank
		        ///</summary>
		public string ClassRank { get; set; }

		        ///<summary>
		        ///Quantity
		        ///</summary>
		public string Quantity3 { get; set; }

		        ///<summary>
		        ///Date Time Period Format Qualifier
		        ///</summary>
		public string DateTimePeriodFormatQualifier { get; set; }

		        ///<summary>
		        ///Date/Time Period
		        ///</summary>
		public string DateTimePeriod { get; set; }

		        ///<summary>
		        ///Number Of Days
		        ///</summary>
		public string NumberOfDays { get; set; }

		        ///<summary>
		        ///Quantity
		        ///</summary>
		public string Quantity4 { get; set; }

		        ///<summary>
		        ///Quantity
		        ///</summary>
		public string Quantity5 { get; set; }

		        ///<summary>
		        ///Academic Summary Source
		        ///</summary>
		public string AcademicSummarySource { get; set; }


		/// <summary>
		/// Base Write runs before anything is added. After it, this method adds nineteen entries:
		/// the tag, then the eighteen properties in the same order as the Load cases. Unset
		/// properties are added as null, and what becomes of them is left to WriteToBuffer.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// The tag is a literal here and is not read from Name. If the segment name is ever
			// changed, the constructor and this line must change together.
			w.Values.Add("SUM");
				// This is the first value after the tag, and it pairs with case 0 in Load. Each
				// following Add pairs with the next case number.
				w.Values.Add(AcademicCreditTypeCode);
				w.Values.Add(AcademicGradeOrCourseLevelCode);
				w.Values.Add(YesNoConditionOrResponseCode);
				w.Values.Add(Quantity);
				w.Values.Add(Quantity1);
				w.Values.Add(Quantity2);
				w.Values.Add(RangeMinimum);
				w.Values.Add(RangeMaximum);
				w.Values.Add(AcademicGradePointAverage);
				w.Values.Add(YesNoConditionOrResponseCode1);
				w.Values.Add(ClassRank);
				w.Values.Add(Quantity3);
				w.Values.Add(DateTimePeriodFormatQualifier);
				w.Values.Add(DateTimePeriod);
				w.Values.Add(NumberOfDays);
				w.Values.Add(Quantity4);
				w.Values.Add(Quantity5);
				w.Values.Add(AcademicSummarySource);
			// Runs only after the last property has been added, so every element of this segment
			// is in w.Values when the buffer is written.
			WriteToBuffer(w);
		}

		/// <summary>
		/// Index 0 of segment.Elements is the value that Write adds straight after the tag. With
		/// five elements, cases 0 to 4 run and the other thirteen properties keep their earlier
		/// values. Elements past index 17 match no case and are dropped. Nothing is cleared first,
		/// so reusing an instance carries over values for positions the new segment lacks.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int x = 0; x < segment.Elements.Count; x++)
			{
				LightWeightElement le = segment.Elements[x];
				// The switch has no default branch, so an index with no matching case does nothing
				// and the loop moves on.
				switch (x)
				{
					case 0:
						AcademicCreditTypeCode = GetValue(le);
						break;
					case 1:
						AcademicGradeOrCourseLevelCode = GetValue(le);
						break;
					case 2:
						YesNoConditionOrResponseCode = GetValue(le);
						break;
					case 3:
						// Element 3 goes into Quantity. Only the index decides this mapping, not
						// the property name or its summary.
						Quantity = GetValue(le);
						break;
					case 4:
						Quantity1 = GetValue(le);
						break;
					case 5:
						Quantity2 = GetValue(le);
						break;
					case 6:
						RangeMinimum = GetValue(le);
						break;
					case 7:
						RangeMaximum = GetValue(le);
						break;
					case 8:
						AcademicGradePointAverage = GetValue(le);
						break;
					case 9:
						YesNoConditionOrResponseCode1 = GetValue(le);
						break;
					case 10:
						ClassRank = GetValue(le);
						break;
					case 11:
						Quantity3 = GetValue(le);
						break;
					case 12:
						DateTimePeriodFormatQualifier = GetValue(le);
						break;
					case 13:
						DateTimePeriod = GetValue(le);
						break;
					case 14:
						NumberOfDays = GetValue(le);
						break;
					case 15:
						Quantity4 = GetValue(le);
						break;
					case 16:
						Quantity5 = GetValue(le);
						break;
					case 17:
						AcademicSummarySource = GetValue(le);
						break;
				}
			}
		}
	}
	/// <summary>
	/// Maps four positional string elements, indices 0 to 3, with no composite parts.
	/// </summary>
	public class SUP : DocumentSegment
	{
		/// <summary>
		/// Sets only Name. The four properties start as null.
		/// </summary>
		public SUP() 
		{
			this.Name = "SUP";
		}

		        ///<summary>
		        ///Supplementary Information Qualifier
		        ///</summary>
		public string SupplementaryInformationQualifier { get; set; }

		        ///<summary>
		        ///Certification Clause Code
		        ///</summary>
		public string CertificationClauseCode { get; set; }

		        ///<summary>
		        ///Free-Form Message
		        ///</summary>
		public string FreeFormMessage { get; set; }

		        ///<summary>
		        ///Print Option Code
		        ///</summary>
		public string PrintOptionCode { get; set; }


		/// <summary>
		/// Adds five entries after base Write: the tag, then the four properties in Load's case
		/// order.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("SUP");
				w.Values.Add(SupplementaryInformationQualifier);
				w.Values.Add(CertificationClauseCode);
				w.Values.Add(FreeFormMessage);
				w.Values.Add(PrintOptionCode);
			// Called once all four values are in w.Values, so the segment is complete when it is
			// buffered.
			WriteToBuffer(w);
		}

		/// <summary>
		/// A segment with six elements fills all four properties and ignores elements 4 and 5. A
		/// segment with two fills only SupplementaryInformationQualifier and
		/// CertificationClauseCode, and leaves the other two unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int x = 0; x < segment.Elements.Count; x++)
			{
				LightWeightElement le = segment.Elements[x];
				switch (x)
				{
					case 0:
						SupplementaryInformationQualifier = GetValue(le);
						break;
					case 1:
						CertificationClauseCode = GetValue(le);
						break;
					case 2:
						FreeFormMessage = GetValue(le);
						break;
					case 3:
						PrintOptionCode = GetValue(le);
						break;
				}
			}
		}
	}
	/// <summary>
	/// Maps four positional string elements, indices 0 to 3. ServiceStandard and ServiceStandard1
	/// are separate positions, 1 and 2, and must not be swapped in either method.
	/// </summary>
	public class SV : DocumentSegment
	{
		/// <summary>
		/// Sets only Name. The four properties start as null.
		/// </summary>
		public SV() 
		{
			this.Name = "SV";
		}

		        ///<summary>
		        ///Unit of Time Period or Interval
		        ///</summary>
		public string UnitOfTimePeriodOrInterval { get; set; }

		        ///<summary>
		        ///Service Standards
		        ///</summary>
		public string ServiceStandard { get; set; }

		        ///<summary>
		        ///Service Standards Maximum
		        ///</summary>
		public string ServiceStandard1 { get; set; }

		        ///<summary>
		        ///Type of Service Offered Code
		        ///</summary>
		public string TypeOfServiceOfferedCode { get; set; }


		/// <summary>
		/// Adds the tag and then four values. Their order must stay the same as Load's cases 0 to
		/// 3, because a reader maps by index alone.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("SV");
				w.Values.Add(UnitOfTimePeriodOrInterval);
				w.Values.Add(ServiceStandard);
				w.Values.Add(ServiceStandard1);
				w.Values.Add(TypeOfServiceOfferedCode);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Elements beyond index 3 are ignored. Missing trailing elements leave their properties as
		/// they were before the call.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int x = 0; x < segment.Elements.Count; x++)
			{
				LightWeightElement le = segment.Elements[x];
				switch (x)
				{
					case 0:
						UnitOfTimePeriodOrInterval = GetValue(le);
						break;
					case 1:
						ServiceStandard = GetValue(le);
						break;
					case 2:
						ServiceStandard1 = GetValue(le);
						break;
					case 3:
						TypeOfServiceOfferedCode = GetValue(le);
						break;
				}
			}
		}
	}
	/// <summary>
	/// Maps twenty-one elements, indices 0 to 20. Two of them are composites, at position 0
	/// (procedure identifier) and position 6 (diagnosis code pointer); the rest are plain strings.
	/// </summary>
	public class SV1 : DocumentSegment
	{
		/// <summary>
		/// Both composite objects are created here because Write and Load call into them without a
		/// null check. These properties must therefore stay non-null.
		/// </summary>
		public SV1() 
		{
			this.Name = "SV1";
			CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
			CompositeDiagnosisCodePointer = new CompositeDiagnosisCodePointer();
		}

		/// <summary>
		/// Element 0 is kept as an object, not a string. Write flattens it through GetString, and
		/// Load fills this same instance through Init instead of replacing it.
		/// </summary>
		public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier {get; set;}

		        ///<summary>
		        ///Line Item Charge Amount
		        ///</summary>
		public string MonetaryAmount { get; set; }

		        ///<summary>
		        ///Unit or Basis for Measurement Code
		        ///</summary>
		public string UnitOrBasisForMeasurementCode { get; set; }
		        ///<summary>
		        ///Service Unit Count
		        ///</summary>
		public string Quantity { get; set; }

		        ///<summary>
		        ///Facility Code Value
		        ///</summary>
		public string FacilityCodeValue { get; set; }

		        ///<summary>
		        ///Service Type Code
		        ///</summary>
		public string ServiceTypeCode { get; set; }

		        ///<summary>
		        ///Composite Diagnosis Code Pointer
		        ///</summary>
		public CompositeDiagnosisCodePointer CompositeDiagnosisCodePointer {get; set;}

		        ///<summary>
		        ///Monetary Amount
		        ///</summary>
		public string MonetaryAmount1 { get; set; }

		        ///<summary>
		        ///Yes/No Condition or Response Code
		        ///</summary>
		public string YesNoConditionOrResponseCode { get; set; }

		        ///<summary>
		        ///Procedure Code
		        ///</summary>
		public string MultipleProcedureCode { get; set; }

		        ///<summary>
		        ///Yes/No Condition or Response Code
		        ///</summary>
		public string YesNoConditionOrResponseCode1 { get; set; }

		        ///<summary>
		        ///Yes/No Condition or Response Code
		        ///</summary>
		public string YesNoConditionOrResponseCode2 { get; set; }

		        ///<summary>
		        ///Review Code
		        ///</summary>
		public string ReviewCode { get; set; }

		        ///<summary>
		        ///National or Local Assigned Review Value
		        ///</summary>
		public string NationalOrLocalAssignedReviewValue { get; set; }

		        ///<summary>
		        ///Copay Status Code
		        ///</summary>
		public string CopayStatusCode { get; set; }

		        ///<summary>
		        ///Health Care Professional Shortage Area Code
		        ///</summary>
		public string HealthCareProfessionalShortageAreaCode { get; set; }

		        ///<summary>
		        ///Reference Identification
		        ///</summary>
		public string ReferenceIdentification { get; set; }

		        ///<summary>
		        ///Postal Code
		        ///</summary>
		public string PostalCode { get; set; }

		        ///<summary>
		        ///Monetary Amount
		        ///</summary>
		public string MonetaryAmount2 { get; set; }

		        ///<summary>
		        ///Level of Care Code
		        ///</summary>
		public string LevelOfCareCode { get; set; }

		        ///<summary>
		        ///Provider Agreement Code
		        ///</summary>
		public string ProviderAgreementCode { get; set; }


		/// <summary>
		/// Adds twenty-two entries: the tag plus twenty-one values. The two composites each take a
		/// single position, the same as any plain element.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("SV1");
				// GetString receives the composite terminator from the writer's delimiters. Its
				// result is one entry in w.Values, so the composite counts as one element.
				w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
				w.Values.Add(MonetaryAmount);
				w.Values.Add(UnitOrBasisForMeasurementCode);
				w.Values.Add(Quantity);
				w.Values.Add(FacilityCodeValue);
				w.Values.Add(ServiceTypeCode);
				// The second composite sits between ServiceTypeCode and MonetaryAmount1. Moving it
				// would shift every later element by one for a reader.
				w.Values.Add(CompositeDiagnosisCodePointer.GetString(w.Delimiters.CompositeTerminatorCharacter));
				w.Values.Add(MonetaryAmount1);
				w.Values.Add(YesNoConditionOrResponseCode);
				w.Values.Add(MultipleProcedureCode);
				w.Values.Add(YesNoConditionOrResponseCode1);
				w.Values.Add(YesNoConditionOrResponseCode2);
				w.Values.Add(ReviewCode);
				w.Values.Add(NationalOrLocalAssignedReviewValue);
				w.Values.Add(CopayStatusCode);
				w.Values.Add(HealthCareProfessionalShortageAreaCode);
				w.Values.Add(ReferenceIdentification);
				w.Values.Add(PostalCode);
				w.Values.Add(MonetaryAmount2);
				w.Values.Add(LevelOfCareCode);
				w.Values.Add(ProviderAgreementCode);
			// Runs after ProviderAgreementCode, the twenty-first value, has been added.
			WriteToBuffer(w);
		}

		/// <summary>
		/// Reads up to twenty-one elements. The two composite positions go through Init and all
		/// others through GetValue. Elements from index 21 on are dropped, and properties whose
		/// index is absent keep their previous values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int x = 0; x < segment.Elements.Count; x++)
			{
				LightWeightElement le = segment.Elements[x];
				switch (x)
				{
					case 0:
						// Init receives the raw element and this segment, and fills the composite
						// the constructor made. GetValue is not used for composite positions.
						CompositeMedicalProcedureIdentifier.Init(le, this);
						break;
					case 1:
						MonetaryAmount = GetValue(le);
						break;
					case 2:
						UnitOrBasisForMeasurementCode = GetValue(le);
						break;
					case 3:
						Quantity = GetValue(le);
						break;
					case 4:
						FacilityCodeValue = GetValue(le);
						break;
					case 5:
						ServiceTypeCode = GetValue(le);
						break;
					case 6:
						// Element 6 fills the diagnosis pointer composite. Like element 0, it is
						// filled in place rather than assigned a new object.
						CompositeDiagnosisCodePointer.Init(le, this);
						break;
					case 7:
						MonetaryAmount1 = GetValue(le);
						break;
					case 8:
						YesNoConditionOrResponseCode = GetValue(le);
						break;
					case 9:
						MultipleProcedureCode = GetValue(le);
						break;
					case 10:
						YesNoConditionOrResponseCode1 = GetValue(le);
						break;
					case 11:
						YesNoConditionOrResponseCode2 = GetValue(le);
						break;
					case 12:
						ReviewCode = GetValue(le);
						break;
					case 13:
						NationalOrLocalAssignedReviewValue = GetValue(le);
						break;
					case 14:
						CopayStatusCode = GetValue(le);
						break;
					case 15:
						HealthCareProfessionalShortageAreaCode = GetValue(le);
						break;
					case 16:
						ReferenceIdentification = GetValue(le);
						break;
					case 17:
						PostalCode = GetValue(le);
						break;
					case 18:
						MonetaryAmount2 = GetValue(le);
						break;
					case 19:
						LevelOfCareCode = GetValue(le);
						break;
					case 20:
						ProviderAgreementCode = GetValue(le);
						break;
				}
			}
		}
	}
	/// <summary>
	/// Maps ten elements, indices 0 to 9. The procedure identifier composite is second, at index 1,
	/// after ProductServiceID.
	/// </summary>
	public class SV2 : DocumentSegment
	{
		/// <summary>
		/// Creates the composite so Write and Load can call GetString and Init on it directly. This
		/// property must stay non-null.
		/// </summary>
		public SV2() 
		{
			this.Name = "SV2";
			CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
		}

		        ///<summary>
		        ///Product/Service ID
		        ///</summary>
		public string ProductServiceID { get; set; }

		/// <summary>
		/// Position 1 in the element list. It is flattened with GetString on write and filled
		/// through Init on load.
		/// </summary>
		public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier {get; set;}

		        ///<summary>
		        ///Line Item Charge Amount
		        ///</summary>
		public string MonetaryAmount { get; set; }

		        ///<summary>
		        ///Unit or Basis for Measurement Code
		        ///</summary>
		public string UnitOrBasisForMeasurementCode { get; set; }

		        ///<summary>
		        ///Service Unit Count
		        ///</summary>
		public string Quantity { get; set; }

		        ///<summary>
		        ///Unit Rate
		        ///</summary>
		public string UnitRate { get; set; }

		        ///<summary>
		        ///Monetary Amount
		        ///</summary>
		public string MonetaryAmount1 { get; set; }

		        ///<summary>
		        ///Yes/No Condition or Response Code
		        ///</summary>
		public string YesNoConditionOrResponseCode { get; set; }

		        ///<summary>
		        ///Nursing Home Residential Status Code
		        ///</summary>
		public string NursingHomeResidentialStatusCode { get; set; }

		        ///<summary>
		        ///Level of Care Code
		        ///</summary>
		public string LevelOfCareCode { get; set; }


		/// <summary>
		/// Adds the tag and ten values. ProductServiceID must come before the composite to match
		/// cases 0 and 1 in Load.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("SV2");
				w.Values.Add(ProductServiceID);
				// This one composite takes a single entry between ProductServiceID and
				// MonetaryAmount.
				w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
				w.Values.Add(MonetaryAmount);
				w.Values.Add(UnitOrBasisForMeasurementCode);
				w.Values.Add(Quantity);
				w.Values.Add(UnitRate);
				w.Values.Add(MonetaryAmount1);
				w.Values.Add(YesNoConditionOrResponseCode);
				w.Values.Add(NursingHomeResidentialStatusCode);
				w.Values.Add(LevelOfCareCode);
			// Called after LevelOfCareCode, the tenth value, is in place.
			WriteToBuffer(w);
		}

		/// <summary>
		/// Handles indices 0 to 9 and drops anything beyond. A short segment, say three elements,
		/// sets ProductServiceID, the composite and MonetaryAmount, and leaves the other seven
		/// untouched.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int x = 0; x < segment.Elements.Count; x++)
			{
				LightWeightElement le = segment.Elements[x];
				switch (x)
				{
					case 0:
						ProductServiceID = GetValue(le);
						break;
					case 1:
						// Fills the existing composite in place from element 1.
						CompositeMedicalProcedureIdentifier.Init(le, this);
						break;
					case 2:
						MonetaryAmount = GetValue(le);
						break;
					case 3:
						UnitOrBasisForMeasurementCode = GetValue(le);
						break;
					case 4:
						Quantity = GetValue(le);
						break;
					case 5:
						UnitRate = GetValue(le);
						break;
					case 6:
						MonetaryAmount1 = GetValue(le);
						break;
					case 7:
						YesNoConditionOrResponseCode = GetValue(le);
						break;
					case 8:
						NursingHomeResidentialStatusCode = GetValue(le);
						break;
					case 9:
						LevelOfCareCode = GetValue(le);
						break;
				}
			}
		}
	}
	/// <summary>
	/// Maps eleven elements, indices 0 to 10. Three of them are composites, at positions 0, 3 and
	/// 10; the other eight are plain strings.
	/// </summary>
	public class SV3 : DocumentSegment
	{
		/// <summary>
		/// All three composite objects are built here. Write and Load use them without checks, so
		/// none may be set to null.
		/// </summary>
		public SV3() 
		{
			this.Name = "SV3";
			CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
			OralCavityDesignation = new OralCavityDesignation();
			CompositeDiagnosisCodePointer= new CompositeDiagnosisCodePointer();
		}

		/// <summary>
		/// Position 0, flattened with GetString on write and filled by Init on load.
		/// </summary>
		public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier {get; set;}

		        ///<summary>
		        ///Line Item Charge Amount
		        ///</summary>
		public string MonetaryAmount { get; set; }

		        ///<summary>
		        ///Facility Code Value
		        ///</summary>
		public string FacilityCodeValue { get; set; }

		/// <summary>
		/// Position 3, between FacilityCodeValue and ProsthesisCrownOrInlayCode. It uses the same
		/// GetString and Init pairing as the other composites.
		/// </summary>
		public OralCavityDesignation OralCavityDesignation {get; set;}

		        ///<summary>
		        ///Prosthesis, Crown, or Inlay Code
		        ///</summary>
		public string ProsthesisCrownOrInlayCode { get; set; }

		        ///<summary>
		        ///Service Unit Count
		        ///</summary>
		public string Quantity { get; set; }

		        ///<summary>
		        ///Description
		        ///</summary>
		public string Description { get; set; }

		        ///<summary>
		        ///Copay Status Code
		        ///</summary>
		public string CopayStatusCode { get; set; }

		        ///<summary>
		        ///Provider Agreement Code
		        ///</summary>
		public string ProviderAgreementCode { get; set; }

		        ///<summary>
		        ///Yes/No Condition or Response Code
		        ///</summary>
		public string YesNoConditionOrResponseCode { get; set; }

		/// <summary>
		/// The last position, index 10. It is the final value Write adds and the highest case Load
		/// handles.
		/// </summary>
		public CompositeDiagnosisCodePointer CompositeDiagnosisCodePointer {get; set;}


		/// <summary>
		/// Adds the tag plus eleven values. The three composite positions are each flattened with
		/// the same composite terminator.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("SV3");
				w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
				w.Values.Add(MonetaryAmount);
				w.Values.Add(FacilityCodeValue);
				// The oral cavity composite is fourth after the tag, which matches case 3 in Load.
				w.Values.Add(OralCavityDesignation.GetString(w.Delimiters.CompositeTerminatorCharacter));
				w.Values.Add(ProsthesisCrownOrInlayCode);
				w.Values.Add(Quantity);
				w.Values.Add(Description);
				w.Values.Add(CopayStatusCode);
				w.Values.Add(ProviderAgreementCode);
				w.Values.Add(YesNoConditionOrResponseCode);
				// The diagnosis pointer is added last, so it pairs with case 10.
				w.Values.Add(CompositeDiagnosisCodePointer.GetString(w.Delimiters.CompositeTerminatorCharacter));
			WriteToBuffer(w);
		}

		/// <summary>
		/// Elements from index 11 on are ignored. A segment with ten or fewer elements never
		/// reaches case 10, so the diagnosis pointer keeps whatever it held.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int x = 0; x < segment.Elements.Count; x++)
			{
				LightWeightElement le = segment.Elements[x];
				switch (x)
				{
					case 0:
						CompositeMedicalProcedureIdentifier.Init(le, this);
						break;
					case 1:
						MonetaryAmount = GetValue(le);
						break;
					case 2:
						FacilityCodeValue = GetValue(le);
						break;
					case 3:
						// Fills the oral cavity composite in place from element 3.
						OralCavityDesignation.Init(le, this);
						break;
					case 4:
						ProsthesisCrownOrInlayCode = GetValue(le);
						break;
					case 5:
						Quantity = GetValue(le);
						break;
					case 6:
						Description = GetValue(le);
						break;
					case 7:
						CopayStatusCode = GetValue(le);
						break;
					case 8:
						ProviderAgreementCode = GetValue(le);
						break;
					case 9:
						YesNoConditionOrResponseCode = GetValue(le);
						break;
					case 10:
						// The highest index this segment reads. It fills the diagnosis pointer
						// composite through Init.
						CompositeDiagnosisCodePointer.Init(le, this);
						break;
				}
			}
		}
	}
	/// <summary>
	/// Maps eighteen elements, indices 0 to 17. The only composite is at index 1, between
	/// ReferenceIdentification and ReferenceIdentification1.
	/// </summary>
	public class SV4 : DocumentSegment
	{
		/// <summary>
		/// Creates the composite used at position 1. It must stay non-null for Write and Load.
		/// </summary>
		public SV4() 
		{
			this.Name = "SV4";
			CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
		}

		        ///<summary>
		        ///Reference Identification
		        ///</summary>
		public string ReferenceIdentification { get; set; }

		/// <summary>
		/// Index 1, flattened with GetString and filled by Init. The two ReferenceIdentification
		/// strings sit on either side of it.
		/// </summary>
		public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier {get; set;}

		        ///<summary>
		        ///Reference Identification
		        ///</summary>
		public string ReferenceIdentification1 { get; set; }

		        ///<summary>
		        ///Yes/No Condition or Response Code
		        ///</summary>
		public string YesNoConditionOrResponseCode { get; set; }

		        ///<summary>
		        ///Dispense As Written Code
		        ///</summary>
		public string DispenseAsWrittenCode { get; set; }

		        ///<summary>
		        ///Level of Service Code
		        ///</summary>
		public string LevelOfServiceCode { get; set; }

		        ///<summary>
		        ///Prescription Origin Code
		        ///</summary>
		public string PrescriptionOriginCode { get; set; }

		        ///<summary>
		        ///Description
		        ///</summary>
		public string Description { get; set; }

		        ///<summary>
		        ///Yes/No Condition or Response Code
		        ///</summary>
		public string YesNoConditionOrResponseCode1 { get; set; }

		        ///<summary>
		        ///Yes/No Condition or Response Code
		        ///</summary>
		public string YesNoConditionOrResponseCode2 { get; set; }

		        ///<summary>
		        ///Unit Dose Code
		        ///</summary>
		public string UnitDoseCode { get; set; }

		        ///<summary>
		        ///Basis of Cost Determination Code
		        ///</summary>
		public string BasisOfCostDeterminationCode { get; set; }

		        ///<summary>
		        ///Basis of Days Supply Determination Code
		        ///</summary>
		public string BasisOfDaysSupplyDeterminationCode { get; set; }

		        ///<summary>
		        ///Dosage Form Code
		        ///</summary>
		public string DosageFormCode { get; set; }

		        ///<summary>
		        ///Copay Status Code
		        ///</summary>
		public string CopayStatusCode { get; set; }

		        ///<summary>
		        ///Patient Location Code
		        ///</summary>
		public string PatientLocationCode { get; set; }

		        ///<summary>
		        ///Level of Care Code
		        ///</summary>
		public string LevelOfCareCode { get; set; }

		        ///<summary>
		        ///Prior Authorization Type Code
		        ///</summary>
		public string PriorAuthorizationTypeCode { get; set; }


		/// <summary>
		/// Adds nineteen entries: the tag and eighteen values. The three
		/// YesNoConditionOrResponseCode properties sit at indices 3, 8 and 9, and only their
		/// positions tell them apart.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("SV4");
				w.Values.Add(ReferenceIdentification);
				// The composite goes second after the tag so that it lines up with case 1.
				w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
				w.Values.Add(ReferenceIdentification1);
				w.Values.Add(YesNoConditionOrResponseCode);
				w.Values.Add(DispenseAsWrittenCode);
				w.Values.Add(LevelOfServiceCode);
				w.Values.Add(PrescriptionOriginCode);
				w.Values.Add(Description);
				w.Values.Add(YesNoConditionOrResponseCode1);
				w.Values.Add(YesNoConditionOrResponseCode2);
				w.Values.Add(UnitDoseCode);
				w.Values.Add(BasisOfCostDeterminationCode);
				w.Values.Add(BasisOfDaysSupplyDeterminationCode);
				w.Values.Add(DosageFormCode);
				w.Values.Add(CopayStatusCode);
				w.Values.Add(PatientLocationCode);
				w.Values.Add(LevelOfCareCode);
				w.Values.Add(PriorAuthorizationTypeCode);
			// Runs after PriorAuthorizationTypeCode, the eighteenth value, is added.
			WriteToBuffer(w);
		}

		/// <summary>
		/// Extra elements past index 17 are dropped. Missing ones leave their properties unchanged,
		/// since nothing is reset before the loop.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int x = 0; x < segment.Elements.Count; x++)
			{
				LightWeightElement le = segment.Elements[x];
				switch (x)
				{
					case 0:
						ReferenceIdentification = GetValue(le);
						break;
					case 1:
						// Fills the composite in place from element 1.
						CompositeMedicalProcedureIdentifier.Init(le, this);
						break;
					case 2:
						ReferenceIdentification1 = GetValue(le);
						break;
					case 3:
						YesNoConditionOrResponseCode = GetValue(le);
						break;
					case 4:
						DispenseAsWrittenCode = GetValue(le);
						break;
					case 5:
						LevelOfServiceCode = GetValue(le);
						break;
					case 6:
						PrescriptionOriginCode = GetValue(le);
						break;
					case 7:
						Description = GetValue(le);
						break;
					case 8:
						YesNoConditionOrResponseCode1 = GetValue(le);
						break;
					case 9:
						YesNoConditionOrResponseCode2 = GetValue(le);
						break;
					case 10:
						UnitDoseCode = GetValue(le);
						break;
					case 11:
						BasisOfCostDeterminationCode = GetValue(le);
						break;
					case 12:
						BasisOfDaysSupplyDeterminationCode = GetValue(le);
						break;
					case 13:
						DosageFormCode = GetValue(le);
						break;
					case 14:
						CopayStatusCode = GetValue(le);
						break;
					case 15:
						PatientLocationCode = GetValue(le);
						break;
					case 16:
						LevelOfCareCode = GetValue(le);
						break;
					case 17:
						PriorAuthorizationTypeCode = GetValue(le);
						break;
				}
			}
		}
	}
	/// <summary>
	/// Maps seven elements, indices 0 to 6. The procedure identifier composite comes first, at
	/// index 0.
	/// </summary>
	public class SV5 : DocumentSegment
	{
		/// <summary>
		/// Creates the composite so it can be used without a null check in Write and Load.
		/// </summary>
		public SV5() 
		{
			this.Name = "SV5";
			CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
		}

		/// <summary>
		/// Index 0, flattened with GetString on write and filled by Init on load.
		/// </summary>
		public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier {get; set;}

		        ///<summary>
		        ///Unit or Basis for Measurement Code
		        ///</summary>
		public string UnitOrBasisForMeasurementCode { get; set; }

		        ///<summary>
		        ///Quantity
		        ///</summary>
		public string Quantity { get; set; }

		        ///<summary>
		        ///Monetary Amount
		        ///</summary>
		public string MonetaryAmount1 { get; set; }

		        ///<summary>
		        ///Monetary Amount
		        ///</summary>
		public string MonetaryAmount2 { get; set; }

		        ///<summary>
		        ///Frequency Code
		        ///</summary>
		public string FrequencyCode { get; set; }

		        ///<summary>
		        ///Prognosis Code
		        ///</summary>
		public string PrognosisCode { get; set; }


		/// <summary>
		/// Adds the tag and seven values. The composite comes first and PrognosisCode last,
		/// matching cases 0 and 6.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("SV5");
				// The composite's string takes the first entry after the tag.
				w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
				w.Values.Add(UnitOrBasisForMeasurementCode);
				w.Values.Add(Quantity);
				w.Values.Add(MonetaryAmount1);
				w.Values.Add(MonetaryAmount2);
				w.Values.Add(FrequencyCode);
				w.Values.Add(PrognosisCode);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Handles indices 0 to 6. A segment with three elements fills the composite,
		/// UnitOrBasisForMeasurementCode and Quantity, and leaves both monetary amounts,
		/// FrequencyCode and PrognosisCode unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int x = 0; x < segment.Elements.Count; x++)
			{
				LightWeightElement le = segment.Elements[x];
				switch (x)
				{
					case 0:
						// Fills the existing composite from element 0.
						CompositeMedicalProcedureIdentifier.Init(le, this);
						break;
					case 1:
						UnitOrBasisForMeasurementCode = GetValue(le);
						break;
					case 2:
						Quantity = GetValue(le);
						break;
					case 3:
						MonetaryAmount1 = GetValue(le);
						break;
					case 4:
						MonetaryAmount2 = GetValue(le);
						break;
					case 5:
						FrequencyCode = GetValue(le);
						break;
					case 6:
						PrognosisCode = GetValue(le);
						break;
				}
			}
		}
	}
	/// <summary>
	/// Maps seven elements, indices 0 to 6. Only index 0 is a composite object; CompositeDiagnosis
	/// at index 4 is a plain string.
	/// </summary>
	public class SV6 : DocumentSegment
	{
		/// <summary>
		/// Creates the composite used at index 0, which Write and Load call without checking for
		/// null.
		/// </summary>
		public SV6() 
		{
			this.Name = "SV6";
			CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
		}

		/// <summary>
		/// Index 0, flattened with GetString on write and filled by Init on load.
		/// </summary>
		public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier {get; set;}

		        ///<summary>
		        ///Facility Code Qualifier
		        ///</summary>
		public string FacilityCodeQualifier { get; set; }

		        ///<summary>
		        ///Facility Code Value
		        ///</summary>
		public string FacilityCodeValue { get; set; }

		        ///<summary>
		        ///Line Item Charge Amount
		        ///</summary>
		public string MonetaryAmount { get; set; }

		        ///<summary>
		        ///Composite Diagnosis
		        ///</summary>
		public string CompositeDiagnosis { get; set; }

		        ///<summary>
		        ///Service Unit Count
		        ///</summary>
		public string Quantity { get; set; }

		        ///<summary>
		        ///Yes/No Condition or Response Code
		        ///</summary>
		public string YesNoConditionOrResponseCode { get; set; }


		/// <summary>
		/// Adds the tag plus seven values, in the same order as Load's cases.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("SV6");
				w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
				w.Values.Add(FacilityCodeQualifier);
				w.Values.Add(FacilityCodeValue);
				w.Values.Add(MonetaryAmount);
				// CompositeDiagnosis is added as is. It does not go through GetString with the
				// composite terminator, unlike the object at index 0.
				w.Values.Add(CompositeDiagnosis);
				w.Values.Add(Quantity);
				w.Values.Add(YesNoConditionOrResponseCode);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Elements past index 6 are ignored. Absent trailing elements leave their properties
		/// unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int x = 0; x < segment.Elements.Count; x++)
			{
				LightWeightElement le = segment.Elements[x];
				switch (x)
				{
					case 0:
						CompositeMedicalProcedureIdentifier.Init(le, this);
						break;
					case 1:
						FacilityCodeQualifier = GetValue(le);
						break;
					case 2:
						FacilityCodeValue = GetValue(le);
						break;
					case 3:
						MonetaryAmount = GetValue(le);
						break;
					case 4:
						// Read with GetValue like any plain element, not through Init, because
						// this property is a string.
						CompositeDiagnosis = GetValue(le);
						break;
					case 5:
						Quantity = GetValue(le);
						break;
					case 6:
						YesNoConditionOrResponseCode = GetValue(le);
						break;
				}
			}
		}
	}
	/// <summary>
	/// Maps six positional string elements, indices 0 to 5, with no composite parts.
	/// </summary>
	public class SV7 : DocumentSegment
	{
		/// <summary>
		/// Sets only Name. All six properties start as null.
		/// </summary>
		public SV7() 
		{
			this.Name = "SV7";
		}

		        ///<summary>
		        ///Reference Identification
		        ///</summary>
		public string ReferenceIdentification { get; set; }

		        ///<summary>
		        ///Reference Identification
		        ///</summary>
		public string ReferenceIdentification1 { get; set; }

		        ///<summary>
		        ///Prescription Denial Override Code
		        ///</summary>
		public string PrescriptionDenialOverrideCode { get; set; }

		        ///<summary>
		        ///Coverage Level Code
		        ///</summary>
		public string CoverageLevelCode { get; set; }

		        ///<summary>
		        ///Product/Process Characteristic Code
		        ///</summary>
		public string ProductProcessCharacteristicCode { get; set; }

		        ///<summary>
		        ///Yes/No Condition or Response Code
		        ///</summary>
		public string YesNoConditionOrResponseCode { get; set; }


		/// <summary>
		/// Adds the tag and six values. ReferenceIdentification and ReferenceIdentification1 are
		/// told apart only by their order, at indices 0 and 1.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("SV7");
				w.Values.Add(ReferenceIdentification);
				w.Values.Add(ReferenceIdentification1);
				w.Values.Add(PrescriptionDenialOverrideCode);
				w.Values.Add(CoverageLevelCode);
				w.Values.Add(ProductProcessCharacteristicCode);
				w.Values.Add(YesNoConditionOrResponseCode);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Handles indices 0 to 5. For example, two elements fill only the two reference
		/// identifications, and the other four properties keep their earlier values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int x = 0; x < segment.Elements.Count; x++)
			{
				LightWeightElement le = segment.Elements[x];
				switch (x)
				{
					case 0:
						ReferenceIdentification = GetValue(le);
						break;
					case 1:
						ReferenceIdentification1 = GetValue(le);
						break;
					case 2:
						PrescriptionDenialOverrideCode = GetValue(le);
						break;
					case 3:
						CoverageLevelCode = GetValue(le);
						break;
					case 4:
						ProductProcessCharacteristicCode = GetValue(le);
						break;
					case 5:
						YesNoConditionOrResponseCode = GetValue(le);
						break;
				}
			}
		}
	}
	/// <summary>
	/// Maps three elements, indices 0 to 2. The last one, index 2, is a composite held in
	/// SecurityValue.
	/// </summary>
	public class SVA : DocumentSegment
	{
		/// <summary>
		/// Creates SecurityValue so Write and Load can call GetString and Init on it directly. It
		/// must stay non-null.
		/// </summary>
		public SVA() 
		{
			this.Name = "SVA";
			SecurityValue = new SecurityValue();
		}

		        ///<summary>
		        ///Filter ID Code
		        ///</summary>
		public string FilterIDCode { get; set; }

		        ///<summary>
		        ///Version Identifier
		        ///</summary>
		public string VersionIdentifier { get; set; }

		/// <summary>
		/// Index 2, flattened with GetString on write and filled by Init on load.
		/// </summary>
		public SecurityValue SecurityValue {get; set;}


		/// <summary>
		/// Adds four entries: the tag, FilterIDCode, VersionIdentifier and the flattened
		/// SecurityValue.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("SVA");
				w.Values.Add(FilterIDCode);
				w.Values.Add(VersionIdentifier);
				// The composite terminator comes from w.Delimiters, so the separator inside this
				// value follows the writer's settings.
				w.Values.Add(SecurityValue.GetString(w.Delimiters.CompositeTerminatorCharacter));
			WriteToBuffer(w);
		}

		/// <summary>
		/// Elements past index 2 are ignored. With only two elements, SecurityValue keeps whatever
		/// it held before.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int x = 0; x < segment.Elements.Count; x++)
			{
				LightWeightElement le = segment.Elements[x];
				switch (x)
				{
					case 0:
						FilterIDCode = GetValue(le);
						break;
					case 1:
						VersionIdentifier = GetValue(le);
						break;
					case 2:
						// Fills the existing SecurityValue from element 2 instead of assigning a
						// new object.
						SecurityValue.Init(le, this);
						break;
				}
			}
		}
	}
	/// <summary>
	/// Maps seven elements, indices 0 to 6. Two separate procedure identifier composites sit at
	/// indices 0 and 5.
	/// </summary>
	public class SVC : DocumentSegment
	{
		/// <summary>
		/// Builds one composite for each position. Both must stay non-null, because Write and Load
		/// call them without checks.
		/// </summary>
		public SVC() 
		{
			this.Name = "SVC";
			CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
			// A separate instance keeps elements 0 and 5 apart. If both properties referred to one
			// object, loading element 5 would write into the same object that element 0 had
			// filled.
			CompositeMedicalProcedureIdentifier1 = new CompositeMedicalProcedureIdentifier();
		}

		/// <summary>
		/// Index 0, flattened with GetString on write and filled by Init on load.
		/// </summary>
		public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier {get; set;}

		        ///<summary>
		        ///Amount
		        ///</summary>
		public string MonetaryAmount { get; set; }

		        ///<summary>
		        ///Line Item Provider Payment Amount
		        ///</summary>
		public string MonetaryAmount1 { get; set; }

		        ///<summary>
		        ///Product/Service ID
		        ///</summary>
		public string ProductServiceID { get; set; }

		        ///<summary>
		        ///Quantity
		        ///</summary>
		public string Quantity { get; set; }

		/// <summary>
		/// Index 5, between Quantity and Quantity1. It is handled the same way as the composite at
		/// index 0, but through its own instance.
		/// </summary>
		public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier1 {get; set;}

		        ///<summary>
		        ///Paid Service Unit Count
		        ///</summary>
		public string Quantity1 { get; set; }


		/// <summary>
		/// Adds the tag plus seven values. Each of the two composites takes one entry, at indices 0
		/// and 5 of the element list.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("SVC");
				w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
				w.Values.Add(MonetaryAmount);
				w.Values.Add(MonetaryAmount1);
				w.Values.Add(ProductServiceID);
				w.Values.Add(Quantity);
				// The second composite is added after Quantity, which matches case 5 in Load.
				w.Values.Add(CompositeMedicalProcedureIdentifier1.GetString(w.Delimiters.CompositeTerminatorCharacter));
				w.Values.Add(Quantity1);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Handles indices 0 to 6 and drops anything beyond. If a segment stops before index 5, the
		/// second composite and Quantity1 keep their earlier contents.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int x = 0; x < segment.Elements.Count; x++)
			{
				LightWeightElement le = segment.Elements[x];
				switch (x)
				{
					case 0:
						CompositeMedicalProcedureIdentifier.Init(le, this);
						break;
					case 1:
						MonetaryAmount = GetValue(le);
						break;
					case 2:
						MonetaryAmount1 = GetValue(le);
						break;
					case 3:
						ProductServiceID = GetValue(le);
						break;
					case 4:
						Quantity = GetValue(le);
						break;
					case 5:
						// Fills the second composite instance from element 5, separately from the
						// one filled at index 0.
						CompositeMedicalProcedureIdentifier1.Init(le, this);
						break;
					case 6:
						Quantity1 = GetValue(le);
						break;
				}
			}
		}
	}
}
