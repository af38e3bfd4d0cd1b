/*
 * Maps thirteen fixed-layout segments, each named by a short tag, to objects whose public string
 * properties hold the segment's elements by position. Every class follows the same pattern. Its
 * constructor sets Name to the tag. Write calls base.Write, adds the tag literal and then each
 * property in a fixed order to w.Values, and finishes with base.WriteToBuffer. Load walks
 * segment.Elements by index and assigns each GetValue result to the property at that position,
 * which is the same order Write uses. The shared steps (preparing w, buffering and GetValue) live
 * in DocumentSegment, so changing the position of a property in one method without the other
 * breaks round-tripping.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
/// <summary>
/// Segment of four string elements; the property order is its element order, 0 to 3, in both Write
/// and Load.
/// </summary>
public class LH3 : DocumentSegment
{
	/// <summary>
	/// Name is set to the same text that Write adds as a literal, but Write never reads Name, so
	/// changing Name after construction does not change the emitted tag.
	/// </summary>
	public LH3() {Name="LH3";}

	public string HazardousMaterialShippingName { get; set; }
	public string HazardousMaterialShippingNameQualifier { get; set; }
	public string NOSIndicatorCode { get; set; }
	public string YesNoConditionOrResponseCode { get; set; }

	/// <summary>
	/// Produces the segment as an ordered list: the tag first, then HazardousMaterialShippingName
	/// through YesNoConditionOrResponseCode, then the buffer step, which makes five values in all.
	/// </summary>
	public override void Write(WriteArguments w)
	{
		// Called before any value is added, so whatever the base prepares in w comes before this
		// segment's tag; moving it below the Adds would change that order.
		base.Write (w);
		// The tag goes in as the first value, so the property at Load index 0 ends up second in
		// w.Values.
		w.Values.Add("LH3");

		// Properties are added even when unset, so a null or empty property still takes its slot
		// and keeps later values in their positions.
		w.Values.Add(HazardousMaterialShippingName);
		w.Values.Add(HazardousMaterialShippingNameQualifier);
		w.Values.Add(NOSIndicatorCode);
		w.Values.Add(YesNoConditionOrResponseCode);
		// Runs only after all values are in w.Values, so the whole list, with the tag and four
		// elements, reaches the buffer step together.
		base.WriteToBuffer(w);
	}
	/// <summary>
	/// Fills the properties from a parsed segment by position; it never clears them first, so a
	/// property whose index is missing from segment.Elements keeps whatever value it had before.
	/// </summary>
	public override void Load(LightWeightSegment segment)
	{
		// The bound is the actual element count: a segment with 2 elements sets only indexes 0 and
		// 1, and one with 6 runs indexes 4 and 5 through the switch without a match, so they are
		// dropped.
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			// The case numbers are the positions Write uses after the tag; a new property must get
			// the same position in both methods.
			switch (i)
			{
				case 0:
					HazardousMaterialShippingName = GetValue(element);
					break;
				case 1:
					HazardousMaterialShippingNameQualifier = GetValue(element);
					break;
				case 2:
					NOSIndicatorCode = GetValue(element);
					break;
				case 3:
					YesNoConditionOrResponseCode = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}

/// <summary>
/// Segment of twelve string elements at indexes 0 to 11, including three SubsidiaryClassification
/// slots and two CommunicationNumber slots that differ only by position.
/// </summary>
public class LH4 : DocumentSegment
{
	public LH4() {Name="LH4";}

	public string EmergencyResponsePlanNumber { get; set; }
	public string CommunicationNumber { get; set; }
	public string PackingGroupCode { get; set; }
	public string SubsidiaryClassification { get; set; }
	public string SubsidiaryClassification1 { get; set; }
	public string SubsidiaryClassification2 { get; set; }
	public string SubsidiaryRiskIndicator { get; set; }
	public string NetExplosiveQuantity { get; set; }
	public string CanadianHazardousNotation { get; set; }
	public string SpecialCommodityIndicatorCode { get; set; }
	public string CommunicationNumber1 { get; set; }
	public string UnitOrBasisForMeasurementCode { get; set; }

	/// <summary>
	/// Adds the tag and then twelve values, thirteen in all, before the buffer step.
	/// </summary>
	public override void Write(WriteArguments w)
	{
		base.Write (w);
		w.Values.Add("LH4");

		w.Values.Add(EmergencyResponsePlanNumber);
		w.Values.Add(CommunicationNumber);
		w.Values.Add(PackingGroupCode);
		w.Values.Add(SubsidiaryClassification);
		// SubsidiaryClassification1 and SubsidiaryClassification2 are separate slots at positions
		// 4 and 5 after SubsidiaryClassification at 3; swapping these lines would swap their
		// meaning on the receiving side.
		w.Values.Add(SubsidiaryClassification1);
		w.Values.Add(SubsidiaryClassification2);
		w.Values.Add(SubsidiaryRiskIndicator);
		w.Values.Add(NetExplosiveQuantity);
		w.Values.Add(CanadianHazardousNotation);
		w.Values.Add(SpecialCommodityIndicatorCode);
		// CommunicationNumber1 sits at position 10, far from CommunicationNumber at 1, so the two
		// are not a pair in the element order.
		w.Values.Add(CommunicationNumber1);
		w.Values.Add(UnitOrBasisForMeasurementCode);
		base.WriteToBuffer(w);
	}
	/// <summary>
	/// Same positional fill as the other segments: for example, 9 elements set indexes 0 to 8 up to
	/// CanadianHazardousNotation and leave SpecialCommodityIndicatorCode, CommunicationNumber1 and
	/// UnitOrBasisForMeasurementCode unchanged.
	/// </summary>
	public override void Load(LightWeightSegment segment)
	{
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			switch (i)
			{
				case 0:
					EmergencyResponsePlanNumber = GetValue(element);
					break;
				case 1:
					CommunicationNumber = GetValue(element);
					break;
				case 2:
					PackingGroupCode = GetValue(element);
					break;
				case 3:
					SubsidiaryClassification = GetValue(element);
					break;
				case 4:
					SubsidiaryClassification1 = GetValue(element);
					break;
				case 5:
					SubsidiaryClassification2 = GetValue(element);
					break;
				case 6:
					SubsidiaryRiskIndicator = GetValue(element);
					break;
				case 7:
					NetExplosiveQuantity = GetValue(element);
					break;
				case 8:
					CanadianHazardousNotation = GetValue(element);
					break;
				case 9:
					SpecialCommodityIndicatorCode = GetValue(element);
					break;
				case 10:
					CommunicationNumber1 = GetValue(element);
					break;
				case 11:
					UnitOrBasisForMeasurementCode = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}

/// <summary>
/// Segment of four string elements; Name1 is an element property at index 0 and is separate from
/// the Name field set in the constructor.
/// </summary>
public class LH6 : DocumentSegment
{
	public LH6() {Name="LH6";}

	/// <summary>
	/// Holds element 0 of the segment; it is not the segment tag, which stays in Name.
	/// </summary>
	public string Name1 { get; set; }
	public string HazardousCertificationCode { get; set; }
	public string HazardousCertificationDeclaration { get; set; }
	public string HazardousCertificationDeclaration1 { get; set; }

	/// <summary>
	/// Adds the tag and four values; HazardousCertificationDeclaration and
	/// HazardousCertificationDeclaration1 go out as positions 2 and 3.
	/// </summary>
	public override void Write(WriteArguments w)
	{
		base.Write (w);
		w.Values.Add("LH6");

		w.Values.Add(Name1);
		w.Values.Add(HazardousCertificationCode);
		w.Values.Add(HazardousCertificationDeclaration);
		w.Values.Add(HazardousCertificationDeclaration1);
		base.WriteToBuffer(w);
	}
	/// <summary>
	/// Index 0 goes to Name1, not to Name, so loading a segment never changes the tag held by Name.
	/// </summary>
	public override void Load(LightWeightSegment segment)
	{
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			switch (i)
			{
				case 0:
					Name1 = GetValue(element);
					break;
				case 1:
					HazardousCertificationCode = GetValue(element);
					break;
				case 2:
					HazardousCertificationDeclaration = GetValue(element);
					break;
				case 3:
					HazardousCertificationDeclaration1 = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}

/// <summary>
/// Segment of five string elements at indexes 0 to 4; HazardousMaterialShippingName here is its own
/// property, not shared with LH3.
/// </summary>
public class LHE : DocumentSegment
{
	public LHE() {Name="LHE";}

	public string HazardousMaterialShippingName { get; set; }
	public string HazardousPlacardNotation { get; set; }
	public string ReferenceIdentificationQualifier { get; set; }
	public string ReferenceIdentification { get; set; }
	public string ReportableQuantityCode { get; set; }

	/// <summary>
	/// Adds the tag and five values, from HazardousMaterialShippingName to ReportableQuantityCode,
	/// in that order.
	/// </summary>
	public override void Write(WriteArguments w)
	{
		base.Write (w);
		w.Values.Add("LHE");

		w.Values.Add(HazardousMaterialShippingName);
		w.Values.Add(HazardousPlacardNotation);
		w.Values.Add(ReferenceIdentificationQualifier);
		w.Values.Add(ReferenceIdentification);
		w.Values.Add(ReportableQuantityCode);
		base.WriteToBuffer(w);
	}
	/// <summary>
	/// A segment with exactly 3 elements fills HazardousMaterialShippingName,
	/// HazardousPlacardNotation and ReferenceIdentificationQualifier, and leaves
	/// ReferenceIdentification and ReportableQuantityCode as they were.
	/// </summary>
	public override void Load(LightWeightSegment segment)
	{
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			switch (i)
			{
				case 0:
					HazardousMaterialShippingName = GetValue(element);
					break;
				case 1:
					HazardousPlacardNotation = GetValue(element);
					break;
				case 2:
					ReferenceIdentificationQualifier = GetValue(element);
					break;
				case 3:
					ReferenceIdentification = GetValue(element);
					break;
				case 4:
					ReportableQuantityCode = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}

/// <summary>
/// Smallest pattern after LM: three string elements at indexes 0 to 2, with Date kept as raw text.
/// </summary>
public class LHR : DocumentSegment
{
	public LHR() {Name="LHR";}

	public string ReferenceIdentificationQualifier { get; set; }
	public string ReferenceIdentification { get; set; }
	/// <summary>
	/// Stored as a string exactly as GetValue returns it; this class does not parse it or check its
	/// format.
	/// </summary>
	public string Date { get; set; }

	public override void Write(WriteArguments w)
	{
		base.Write (w);
		w.Values.Add("LHR");

		w.Values.Add(ReferenceIdentificationQualifier);
		w.Values.Add(ReferenceIdentification);
		w.Values.Add(Date);
		base.WriteToBuffer(w);
	}
	/// <summary>
	/// Only indexes 0, 1 and 2 have cases, so any fourth element or later is read by the loop and
	/// then ignored.
	/// </summary>
	public override void Load(LightWeightSegment segment)
	{
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			switch (i)
			{
				case 0:
					ReferenceIdentificationQualifier = GetValue(element);
					break;
				case 1:
					ReferenceIdentification = GetValue(element);
					break;
				case 2:
					Date = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}

/// <summary>
/// Segment of three string elements: HazardousClassification, HazardousPlacardNotation and
/// HazardousEndorsement at indexes 0, 1 and 2.
/// </summary>
public class LHT : DocumentSegment
{
	public LHT() {Name="LHT";}

	public string HazardousClassification { get; set; }
	public string HazardousPlacardNotation { get; set; }
	public string HazardousEndorsement { get; set; }

	/// <summary>
	/// Adds the tag and three values, four entries in w.Values before the buffer step.
	/// </summary>
	public override void Write(WriteArguments w)
	{
		base.Write (w);
		w.Values.Add("LHT");

		w.Values.Add(HazardousClassification);
		w.Values.Add(HazardousPlacardNotation);
		w.Values.Add(HazardousEndorsement);
		base.WriteToBuffer(w);
	}
	public override void Load(LightWeightSegment segment)
	{
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			switch (i)
			{
				case 0:
					HazardousClassification = GetValue(element);
					break;
				case 1:
					HazardousPlacardNotation = GetValue(element);
					break;
				case 2:
					HazardousEndorsement = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}

/// <summary>
/// Segment of eight string elements at indexes 0 to 7, holding two StateOrProvinceCode slots and
/// two ReferenceIdentification slots.
/// </summary>
public class LIC : DocumentSegment
{
	public LIC() {Name="LIC";}

	public string StateOrProvinceCode { get; set; }
	public string ProductServiceIDQualifier { get; set; }
	public string ProductServiceID { get; set; }
	public string YesNoConditionOrResponseCode { get; set; }
	public string StatusCode { get; set; }
	public string ReferenceIdentification { get; set; }
	/// <summary>
	/// StateOrProvinceCode1 is position 6 and ReferenceIdentification1 is position 7; they follow
	/// ReferenceIdentification at 5, not their unsuffixed namesakes at 0.
	/// </summary>
	public string StateOrProvinceCode1 { get; set; }
	public string ReferenceIdentification1 { get; set; }

	/// <summary>
	/// Adds the tag and eight values; the suffixed properties are written last, matching cases 6
	/// and 7 in Load.
	/// </summary>
	public override void Write(WriteArguments w)
	{
		base.Write (w);
		w.Values.Add("LIC");

		w.Values.Add(StateOrProvinceCode);
		w.Values.Add(ProductServiceIDQualifier);
		w.Values.Add(ProductServiceID);
		w.Values.Add(YesNoConditionOrResponseCode);
		w.Values.Add(StatusCode);
		w.Values.Add(ReferenceIdentification);
		w.Values.Add(StateOrProvinceCode1);
		w.Values.Add(ReferenceIdentification1);
		base.WriteToBuffer(w);
	}
	/// <summary>
	/// Eight cases cover the eight properties one to one; an element at index 8 or higher matches
	/// no case.
	/// </summary>
	public override void Load(LightWeightSegment segment)
	{
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			switch (i)
			{
				case 0:
					StateOrProvinceCode = GetValue(element);
					break;
				case 1:
					ProductServiceIDQualifier = GetValue(element);
					break;
				case 2:
					ProductServiceID = GetValue(element);
					break;
				case 3:
					YesNoConditionOrResponseCode = GetValue(element);
					break;
				case 4:
					StatusCode = GetValue(element);
					break;
				case 5:
					ReferenceIdentification = GetValue(element);
					break;
				case 6:
					StateOrProvinceCode1 = GetValue(element);
					break;
				case 7:
					ReferenceIdentification1 = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}

/// <summary>
/// Segment of eight string elements: a date qualifier and value, two IndustryCode slots, a
/// Description, two yes/no codes and a second Description.
/// </summary>
public class LID : DocumentSegment
{
	public LID() {Name="LID";}

	public string DateTimePeriodFormatQualifier { get; set; }
	public string DateTimePeriod { get; set; }
	public string IndustryCode { get; set; }
	public string IndustryCode1 { get; set; }
	public string Description { get; set; }
	public string YesNoConditionOrResponseCode { get; set; }
	public string YesNoConditionOrResponseCode1 { get; set; }
	public string Description1 { get; set; }

	/// <summary>
	/// Adds the tag and eight values; Description at position 4 and Description1 at position 7 are
	/// separate elements and are not merged.
	/// </summary>
	public override void Write(WriteArguments w)
	{
		base.Write (w);
		w.Values.Add("LID");

		w.Values.Add(DateTimePeriodFormatQualifier);
		w.Values.Add(DateTimePeriod);
		w.Values.Add(IndustryCode);
		w.Values.Add(IndustryCode1);
		w.Values.Add(Description);
		w.Values.Add(YesNoConditionOrResponseCode);
		w.Values.Add(YesNoConditionOrResponseCode1);
		w.Values.Add(Description1);
		base.WriteToBuffer(w);
	}
	/// <summary>
	/// With 5 elements, indexes 0 to 4 set DateTimePeriodFormatQualifier through Description, and
	/// both YesNoConditionOrResponseCode slots and Description1 keep their earlier values.
	/// </summary>
	public override void Load(LightWeightSegment segment)
	{
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			switch (i)
			{
				case 0:
					DateTimePeriodFormatQualifier = GetValue(element);
					break;
				case 1:
					DateTimePeriod = GetValue(element);
					break;
				case 2:
					IndustryCode = GetValue(element);
					break;
				case 3:
					IndustryCode1 = GetValue(element);
					break;
				case 4:
					Description = GetValue(element);
					break;
				case 5:
					YesNoConditionOrResponseCode = GetValue(element);
					break;
				case 6:
					YesNoConditionOrResponseCode1 = GetValue(element);
					break;
				case 7:
					Description1 = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}

/// <summary>
/// Segment of four string elements at indexes 0 to 3, from LocationTypeCode to
/// EntityIdentifierCode.
/// </summary>
public class LIE : DocumentSegment
{
	public LIE() {Name="LIE";}

	public string LocationTypeCode { get; set; }
	public string ProximityCode { get; set; }
	public string Description { get; set; }
	public string EntityIdentifierCode { get; set; }

	/// <summary>
	/// Adds the tag and four values in property order.
	/// </summary>
	public override void Write(WriteArguments w)
	{
		base.Write (w);
		w.Values.Add("LIE");

		w.Values.Add(LocationTypeCode);
		w.Values.Add(ProximityCode);
		w.Values.Add(Description);
		w.Values.Add(EntityIdentifierCode);
		base.WriteToBuffer(w);
	}
	public override void Load(LightWeightSegment segment)
	{
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			switch (i)
			{
				case 0:
					LocationTypeCode = GetValue(element);
					break;
				case 1:
					ProximityCode = GetValue(element);
					break;
				case 2:
					Description = GetValue(element);
					break;
				case 3:
					EntityIdentifierCode = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}

/// <summary>
/// Widest layout in this group: AssignedIdentification at index 0, then fifteen qualifier/ID pairs
/// at indexes 1 to 30.
/// </summary>
public class LIN : DocumentSegment
{
	public LIN() {Name="LIN";}

	public string AssignedIdentification { get; set; }
	public string ProductServiceIDQualifier { get; set; }
	public string ProductServiceID { get; set; }
	/// <summary>
	/// Suffix n marks pair n+1: the qualifier of that pair is at index 2n+1 and the ID at index
	/// 2n+2, so ProductServiceIDQualifier14 is at 29 and ProductServiceID14 at 30.
	/// </summary>
	public string ProductServiceIDQualifier1 { get; set; }
	public string ProductServiceID1 { get; set; }
	public string ProductServiceIDQualifier2 { get; set; }
	public string ProductServiceID2 { get; set; }
	public string ProductServiceIDQualifier3 { get; set; }
	public string ProductServiceID3 { get; set; }
	public string ProductServiceIDQualifier4 { get; set; }
	public string ProductServiceID4 { get; set; }
	public string ProductServiceIDQualifier5 { get; set; }
	public string ProductServiceID5 { get; set; }
	public string ProductServiceIDQualifier6 { get; set; }
	public string ProductServiceID6 { get; set; }
	public string ProductServiceIDQualifier7 { get; set; }
	public string ProductServiceID7 { get; set; }
	public string ProductServiceIDQualifier8 { get; set; }
	public string ProductServiceID8 { get; set; }
	public string ProductServiceIDQualifier9 { get; set; }
	public string ProductServiceID9 { get; set; }
	public string ProductServiceIDQualifier10 { get; set; }
	public string ProductServiceID10 { get; set; }
	public string ProductServiceIDQualifier11 { get; set; }
	public string ProductServiceID11 { get; set; }
	public string ProductServiceIDQualifier12 { get; set; }
	public string ProductServiceID12 { get; set; }
	public string ProductServiceIDQualifier13 { get; set; }
	public string ProductServiceID13 { get; set; }
	public string ProductServiceIDQualifier14 { get; set; }
	public string ProductServiceID14 { get; set; }

	/// <summary>
	/// Adds the tag and thirty-one values, always all fifteen pairs, even when most of them are
	/// unset.
	/// </summary>
	public override void Write(WriteArguments w)
	{
		base.Write (w);
		w.Values.Add("LIN");

		w.Values.Add(AssignedIdentification);
		w.Values.Add(ProductServiceIDQualifier);
		w.Values.Add(ProductServiceID);
		w.Values.Add(ProductServiceIDQualifier1);
		w.Values.Add(ProductServiceID1);
		w.Values.Add(ProductServiceIDQualifier2);
		w.Values.Add(ProductServiceID2);
		w.Values.Add(ProductServiceIDQualifier3);
		w.Values.Add(ProductServiceID3);
		w.Values.Add(ProductServiceIDQualifier4);
		w.Values.Add(ProductServiceID4);
		w.Values.Add(ProductServiceIDQualifier5);
		w.Values.Add(ProductServiceID5);
		w.Values.Add(ProductServiceIDQualifier6);
		w.Values.Add(ProductServiceID6);
		w.Values.Add(ProductServiceIDQualifier7);
		w.Values.Add(ProductServiceID7);
		w.Values.Add(ProductServiceIDQualifier8);
		w.Values.Add(ProductServiceID8);
		w.Values.Add(ProductServiceIDQualifier9);
		w.Values.Add(ProductServiceID9);
		w.Values.Add(ProductServiceIDQualifier10);
		w.Values.Add(ProductServiceID10);
		w.Values.Add(ProductServiceIDQualifier11);
		w.Values.Add(ProductServiceID11);
		w.Values.Add(ProductServiceIDQualifier12);
		w.Values.Add(ProductServiceID12);
		w.Values.Add(ProductServiceIDQualifier13);
		w.Values.Add(ProductServiceID13);
		w.Values.Add(ProductServiceIDQualifier14);
		w.Values.Add(ProductServiceID14);
		base.WriteToBuffer(w);
	}
	/// <summary>
	/// Pairs fill in order: a segment with 5 elements sets AssignedIdentification, the unsuffixed
	/// pair and pair 1 (indexes 3 and 4), and leaves pairs 2 to 14 untouched.
	/// </summary>
	public override void Load(LightWeightSegment segment)
	{
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			switch (i)
			{
				case 0:
					AssignedIdentification = GetValue(element);
					break;
				// Odd indexes hold qualifiers and even indexes from 2 upward hold IDs; a new pair
				// would need cases 31 and 32 and matching lines in Write.
				case 1:
					ProductServiceIDQualifier = GetValue(element);
					break;
				case 2:
					ProductServiceID = GetValue(element);
					break;
				case 3:
					ProductServiceIDQualifier1 = GetValue(element);
					break;
				case 4:
					ProductServiceID1 = GetValue(element);
					break;
				case 5:
					ProductServiceIDQualifier2 = GetValue(element);
					break;
				case 6:
					ProductServiceID2 = GetValue(element);
					break;
				case 7:
					ProductServiceIDQualifier3 = GetValue(element);
					break;
				case 8:
					ProductServiceID3 = GetValue(element);
					break;
				case 9:
					ProductServiceIDQualifier4 = GetValue(element);
					break;
				case 10:
					ProductServiceID4 = GetValue(element);
					break;
				case 11:
					ProductServiceIDQualifier5 = GetValue(element);
					break;
				case 12:
					ProductServiceID5 = GetValue(element);
					break;
				case 13:
					ProductServiceIDQualifier6 = GetValue(element);
					break;
				case 14:
					ProductServiceID6 = GetValue(element);
					break;
				case 15:
					ProductServiceIDQualifier7 = GetValue(element);
					break;
				case 16:
					ProductServiceID7 = GetValue(element);
					break;
				case 17:
					ProductServiceIDQualifier8 = GetValue(element);
					break;
				case 18:
					ProductServiceID8 = GetValue(element);
					break;
				case 19:
					ProductServiceIDQualifier9 = GetValue(element);
					break;
				case 20:
					ProductServiceID9 = GetValue(element);
					break;
				case 21:
					ProductServiceIDQualifier10 = GetValue(element);
					break;
				case 22:
					ProductServiceID10 = GetValue(element);
					break;
				case 23:
					ProductServiceIDQualifier11 = GetValue(element);
					break;
				case 24:
					ProductServiceID11 = GetValue(element);
					break;
				case 25:
					ProductServiceIDQualifier12 = GetValue(element);
					break;
				case 26:
					ProductServiceID12 = GetValue(element);
					break;
				case 27:
					ProductServiceIDQualifier13 = GetValue(element);
					break;
				case 28:
					ProductServiceID13 = GetValue(element);
					break;
				case 29:
					ProductServiceIDQualifier14 = GetValue(element);
					break;
				case 30:
					ProductServiceID14 = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}

/// <summary>
/// Shortest layout here: two string elements, AgencyQualifierCode at index 0 and SourceSubqualifier
/// at index 1.
/// </summary>
public class LM : DocumentSegment
{
	public LM() {Name="LM";}

	public string AgencyQualifierCode { get; set; }
	public string SourceSubqualifier { get; set; }

	/// <summary>
	/// Adds the tag and two values, three entries in all.
	/// </summary>
	public override void Write(WriteArguments w)
	{
		base.Write (w);
		w.Values.Add("LM");

		w.Values.Add(AgencyQualifierCode);
		w.Values.Add(SourceSubqualifier);
		base.WriteToBuffer(w);
	}
	/// <summary>
	/// Any element after index 1 is read by the loop but matches no case.
	/// </summary>
	public override void Load(LightWeightSegment segment)
	{
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			switch (i)
			{
				case 0:
					AgencyQualifierCode = GetValue(element);
					break;
				case 1:
					SourceSubqualifier = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}

/// <summary>
/// Segment of eleven string elements at indexes 0 to 10; the amounts, percent and date are kept as
/// unparsed strings.
/// </summary>
public class LN : DocumentSegment
{
	public LN() {Name="LN";}

	public string ReferenceIdentification { get; set; }
	public string MonetaryAmount { get; set; }
	public string DateTimePeriodFormatQualifier { get; set; }
	public string DateTimePeriod { get; set; }
	public string FrequencyCode { get; set; }
	/// <summary>
	/// MonetaryAmount1 is position 5, after FrequencyCode, while MonetaryAmount is position 1, so
	/// the two amounts are not next to each other in the element order.
	/// </summary>
	public string MonetaryAmount1 { get; set; }
	public string Percent { get; set; }
	public string YesNoConditionOrResponseCode { get; set; }
	public string LoanPurposeCode { get; set; }
	public string LoanPaymentTypeCode { get; set; }
	public string LoanRateTypeCode { get; set; }

	/// <summary>
	/// Adds the tag and eleven values in the order of the properties above.
	/// </summary>
	public override void Write(WriteArguments w)
	{
		base.Write (w);
		w.Values.Add("LN");

		w.Values.Add(ReferenceIdentification);
		w.Values.Add(MonetaryAmount);
		w.Values.Add(DateTimePeriodFormatQualifier);
		w.Values.Add(DateTimePeriod);
		w.Values.Add(FrequencyCode);
		w.Values.Add(MonetaryAmount1);
		w.Values.Add(Percent);
		w.Values.Add(YesNoConditionOrResponseCode);
		w.Values.Add(LoanPurposeCode);
		w.Values.Add(LoanPaymentTypeCode);
		w.Values.Add(LoanRateTypeCode);
		base.WriteToBuffer(w);
	}
	/// <summary>
	/// For example, 8 elements set ReferenceIdentification through YesNoConditionOrResponseCode,
	/// and LoanPurposeCode, LoanPaymentTypeCode and LoanRateTypeCode keep their earlier values.
	/// </summary>
	public override void Load(LightWeightSegment segment)
	{
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			switch (i)
			{
				case 0:
					ReferenceIdentification = GetValue(element);
					break;
				case 1:
					MonetaryAmount = GetValue(element);
					break;
				case 2:
					DateTimePeriodFormatQualifier = GetValue(element);
					break;
				case 3:
					DateTimePeriod = GetValue(element);
					break;
				case 4:
					FrequencyCode = GetValue(element);
					break;
				case 5:
					MonetaryAmount1 = GetValue(element);
					break;
				case 6:
					Percent = GetValue(element);
					break;
				case 7:
					YesNoConditionOrResponseCode = GetValue(element);
					break;
				case 8:
					LoanPurposeCode = GetValue(element);
					break;
				case 9:
					LoanPaymentTypeCode = GetValue(element);
					break;
				case 10:
					LoanRateTypeCode = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}

/// <summary>
/// Segment of twenty-three string elements at indexes 0 to 22, with five MonetaryAmount, four
/// Percent and five DateTimePeriod slots told apart only by position.
/// </summary>
public class LN1 : DocumentSegment
{
	public LN1() {Name="LN1";}

	public string MonetaryAmount { get; set; }
	public string LienPriorityCode { get; set; }
	public string RealEstateLoanTypeCode { get; set; }
	public string MonetaryAmount1 { get; set; }
	public string Percent { get; set; }
	public string Percent1 { get; set; }
	public string RateValueQualifier { get; set; }
	public string MonetaryAmount2 { get; set; }
	public string RealEstateLoanSecurityInstrumentCode { get; set; }
	public string LoanDocumentationTypeCode { get; set; }
	public string LoanRateTypeCode { get; set; }
	public string YesNoConditionOrResponseCode { get; set; }
	public string AccountNumber { get; set; }
	public string Percent2 { get; set; }
	public string Percent3 { get; set; }
	/// <summary>
	/// One format qualifier, at index 15, comes before all five DateTimePeriod slots at indexes 16
	/// to 20; this class keeps them as plain strings and does not link them.
	/// </summary>
	public string DateTimePeriodFormatQualifier { get; set; }
	public string DateTimePeriod { get; set; }
	public string DateTimePeriod1 { get; set; }
	public string DateTimePeriod2 { get; set; }
	public string DateTimePeriod3 { get; set; }
	public string DateTimePeriod4 { get; set; }
	public string MonetaryAmount3 { get; set; }
	public string MonetaryAmount4 { get; set; }

	/// <summary>
	/// Adds the tag and twenty-three values; the suffix numbers do not give positions, because
	/// MonetaryAmount3 and MonetaryAmount4 come last at 21 and 22 while MonetaryAmount2 is at 7.
	/// </summary>
	public override void Write(WriteArguments w)
	{
		base.Write (w);
		w.Values.Add("LN1");

		w.Values.Add(MonetaryAmount);
		w.Values.Add(LienPriorityCode);
		w.Values.Add(RealEstateLoanTypeCode);
		w.Values.Add(MonetaryAmount1);
		w.Values.Add(Percent);
		w.Values.Add(Percent1);
		w.Values.Add(RateValueQualifier);
		w.Values.Add(MonetaryAmount2);
		w.Values.Add(RealEstateLoanSecurityInstrumentCode);
		w.Values.Add(LoanDocumentationTypeCode);
		w.Values.Add(LoanRateTypeCode);
		w.Values.Add(YesNoConditionOrResponseCode);
		w.Values.Add(AccountNumber);
		w.Values.Add(Percent2);
		w.Values.Add(Percent3);
		w.Values.Add(DateTimePeriodFormatQualifier);
		w.Values.Add(DateTimePeriod);
		w.Values.Add(DateTimePeriod1);
		w.Values.Add(DateTimePeriod2);
		w.Values.Add(DateTimePeriod3);
		w.Values.Add(DateTimePeriod4);
		w.Values.Add(MonetaryAmount3);
		w.Values.Add(MonetaryAmount4);
		base.WriteToBuffer(w);
	}
	/// <summary>
	/// A segment with 17 elements sets indexes 0 to 16, ending at DateTimePeriod, and leaves
	/// DateTimePeriod1 to DateTimePeriod4 and MonetaryAmount3 and MonetaryAmount4 unchanged.
	/// </summary>
	public override void Load(LightWeightSegment segment)
	{
		for(int i = 0; i < segment.Elements.Count; ++i)
		{
			var element = segment.Elements[i];
			switch (i)
			{
				case 0:
					MonetaryAmount = GetValue(element);
					break;
				case 1:
					LienPriorityCode = GetValue(element);
					break;
				case 2:
					RealEstateLoanTypeCode = GetValue(element);
					break;
				case 3:
					MonetaryAmount1 = GetValue(element);
					break;
				case 4:
					Percent = GetValue(element);
					break;
				case 5:
					Percent1 = GetValue(element);
					break;
				case 6:
					RateValueQualifier = GetValue(element);
					break;
				case 7:
					MonetaryAmount2 = GetValue(element);
					break;
				case 8:
					RealEstateLoanSecurityInstrumentCode = GetValue(element);
					break;
				case 9:
					LoanDocumentationTypeCode = GetValue(element);
					break;
				case 10:
					LoanRateTypeCode = GetValue(element);
					break;
				case 11:
					YesNoConditionOrResponseCode = GetValue(element);
					break;
				// AccountNumber at index 12 is between the yes/no code and Percent2; removing or
				// reordering any case shifts the meaning of every later element.
				case 12:
					AccountNumber = GetValue(element);
					break;
				case 13:
					Percent2 = GetValue(element);
					break;
				case 14:
					Percent3 = GetValue(element);
					break;
				case 15:
					DateTimePeriodFormatQualifier = GetValue(element);
					break;
				case 16:
					DateTimePeriod = GetValue(element);
					break;
				case 17:
					DateTimePeriod1 = GetValue(element);
					break;
				case 18:
					DateTimePeriod2 = GetValue(element);
					break;
				case 19:
					DateTimePeriod3 = GetValue(element);
					break;
				case 20:
					DateTimePeriod4 = GetValue(element);
					break;
				case 21:
					MonetaryAmount3 = GetValue(element);
					break;
				case 22:
					MonetaryAmount4 = GetValue(element);
					break;
			} // end switch
		} // end for
	} // end load
}
}
