/*
 * Maps a segment of up to twelve composite health care code elements between a parsed lightweight
 * form and twelve HealthCareCodeInformation slots. The constructor puts a new instance in every
 * slot, so Load can assign components and Write can call GetString on each slot without a null
 * check. Write adds the "HI" tag and then each slot, rendered with the composite separator from
 * the write arguments, between the base Write and WriteToBuffer calls. Load walks the parsed
 * elements by position and splits each composite into up to nine components. The twelve slot
 * properties are the state Load fills and Write reads.
 */
namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// &lt;b>Transaction Set:&lt;/b> 278 Health Care Services Review Information
    /// &lt;br />&lt;b>Functional Group:&lt;/b> HS Health Care Services Review (Request For Review And Response)
    /// &lt;br />&lt;b>Section:&lt;/b> Heading
    /// &lt;br />&lt;b>Position:&lt;/b> 070
    /// &lt;br />&lt;b>Loop:&lt;/b> N/A 
    /// &lt;br />&lt;b>Max Use:&lt;/b> 12 
    /// &lt;br />&lt;b>Purpose:&lt;/b> To supply health care code information
    /// &lt;br />&lt;b>Syntax Notes:&lt;/b> 1 At least one of HI02-01 through HI02-12 is required.
    ///&lt;br />&lt;br />
    /// &lt;b>Notes:&lt;/b> For the 278 request transaction, the HI segment is only used to indicate a patient's loss of freedom status (e.g., prisoner, incarcerated). For the response transaction, the HI segment is used to identify unit days or pens, elective and mandatory surgical procedures.
    /// </summary>
    /// <remarks>Transaction Sets, Functional Groups, and Data Segments are cataloged using Accredited Standards Committee document: X214.  This represents a customer extendable option available to entities within the transaction process.</remarks>
    public class HI : DocumentSegment
    {
        /// <summary>
        /// Initializes a new instance of the HI class.
        /// </summary>
        public HI() 
        {
   			// The segment name is set once here. The slots below are created up front because Load
   			// and Write both use every slot directly, without a null check.
   			this.Name = "HI";
         // Each slot gets its own instance. If one object were shared across slots, loading one
         // position would overwrite the components seen through the others.
         this.HealthCareCodeInformation1 = new HealthCareCodeInformation(); 
         this.HealthCareCodeInformation2 = new HealthCareCodeInformation(); 
         this.HealthCareCodeInformation3 = new HealthCareCodeInformation(); 
         this.HealthCareCodeInformation4 = new HealthCareCodeInformation(); 
         this.HealthCareCodeInformation5 = new HealthCareCodeInformation(); 
         this.HealthCareCodeInformation6 = new HealthCareCodeInformation(); 
         this.HealthCareCodeInformation7 = new HealthCareCodeInformation(); 
         this.HealthCareCodeInformation8 = new HealthCareCodeInformation(); 
         this.HealthCareCodeInformation9 = new HealthCareCodeInformation(); 
         this.HealthCareCodeInformation10 = new HealthCareCodeInformation(); 
         this.HealthCareCodeInformation11 = new HealthCareCodeInformation(); 
         // There are twelve slots to match the twelve positions in Load's switch (cases 0 to 11)
         // and the twelve values Write adds after the tag.
         this.HealthCareCodeInformation12 = new HealthCareCodeInformation(); 
   
        }
				/// <summary>
				/// Slot 1 is filled from parsed element index 0, and in general slot n takes index
				/// n−1. The setters are public, so a caller can replace a slot, but Write needs
				/// every slot to be non-null.
				/// </summary>
				public HealthCareCodeInformation HealthCareCodeInformation1 { get; set; } 
				public HealthCareCodeInformation HealthCareCodeInformation2 { get; set; } 
				public HealthCareCodeInformation HealthCareCodeInformation3 { get; set; } 
				public HealthCareCodeInformation HealthCareCodeInformation4 { get; set; } 
				public HealthCareCodeInformation HealthCareCodeInformation5 { get; set; } 
				/// <summary>
				/// A slot holds whatever Load or a caller last put there. Load does not clear a
				/// slot whose element is absent, so a reused HI instance keeps components from an
				/// earlier load.
				/// </summary>
				public HealthCareCodeInformation HealthCareCodeInformation6 { get; set; } 
				public HealthCareCodeInformation HealthCareCodeInformation7 { get; set; } 
				public HealthCareCodeInformation HealthCareCodeInformation8 { get; set; } 
				public HealthCareCodeInformation HealthCareCodeInformation9 { get; set; } 
				public HealthCareCodeInformation HealthCareCodeInformation10 { get; set; } 
				public HealthCareCodeInformation HealthCareCodeInformation11 { get; set; } 
				/// <summary>
				/// Slot 12 is the last one Load reaches. Parsed elements at index 12 or above match
				/// no case and are dropped.
				/// </summary>
				public HealthCareCodeInformation HealthCareCodeInformation12 { get; set; } 

        /// <summary>
        /// Writes this segment to the values collection of the arguments.
        /// </summary>
        /// <param name="w">An object use for structuring segment writes.</param>
        public override void Write (WriteArguments w) 
        {
			// Base Write is called before this method adds anything to w.Values, and WriteToBuffer
			// is called only after all thirteen values are added.
			base.Write(w);

	        // The tag goes first, so the k-th value after it carries slot k. This mirrors Load,
	        // where parsed index k−1 fills slot k.
	        w.Values.Add("HI");
	        // GetString receives the composite separator from w.Delimiters, so components are
	        // joined with the delimiter set in use for this write. Every slot is written,
	        // including slots Load left untouched, and a slot a caller has set to null would throw
	        // here.
	        w.Values.Add(HealthCareCodeInformation1.GetString(w.Delimiters.CompositeTerminatorCharacter));
	        w.Values.Add(HealthCareCodeInformation2.GetString(w.Delimiters.CompositeTerminatorCharacter));
	        w.Values.Add(HealthCareCodeInformation3.GetString(w.Delimiters.CompositeTerminatorCharacter));
	        w.Values.Add(HealthCareCodeInformation4.GetString(w.Delimiters.CompositeTerminatorCharacter));
	        w.Values.Add(HealthCareCodeInformation5.GetString(w.Delimiters.CompositeTerminatorCharacter));
	        // Slots are written in numeric order whatever they contain, so this method always adds
	        // thirteen values: the tag plus twelve composite strings.
	        w.Values.Add(HealthCareCodeInformation6.GetString(w.Delimiters.CompositeTerminatorCharacter));
	        w.Values.Add(HealthCareCodeInformation7.GetString(w.Delimiters.CompositeTerminatorCharacter));
	        w.Values.Add(HealthCareCodeInformation8.GetString(w.Delimiters.CompositeTerminatorCharacter));
	        w.Values.Add(HealthCareCodeInformation9.GetString(w.Delimiters.CompositeTerminatorCharacter));
	        w.Values.Add(HealthCareCodeInformation10.GetString(w.Delimiters.CompositeTerminatorCharacter));
	        w.Values.Add(HealthCareCodeInformation11.GetString(w.Delimiters.CompositeTerminatorCharacter));
	        // Slot 12 closes the list. A thirteenth slot would need a matching Add here, a case 12
	        // in Load and a constructor line.
	        w.Values.Add(HealthCareCodeInformation12.GetString(w.Delimiters.CompositeTerminatorCharacter));
				
			// WriteToBuffer comes only after the last Add, so it runs with the tag and all twelve
			// slot strings already in w.Values.
			base.WriteToBuffer(w);
        }

        /// <summary>
        /// Loads the values of the light weight segment into the data segment.
        /// </summary>
        /// <param name="segment">The light weight segment containing the value to load.</param>
        public override void Load (LightWeightSegment segment) 
        {
            // Load iterates by index so that each position can be sent to its own slot. A segment
            // with fewer than twelve elements leaves the later slots as they were, and a segment
            // with no elements changes nothing.
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                // The local variable has the same name as its type. Inside this loop the name
                // refers to the element, and the type is still usable for dataElement below.
                LightWeightElement LightWeightElement = segment.Elements[i];

                // The outer switch picks the slot from the position: index i goes to slot i+1.
                // There is no default branch, so any index beyond 11 is ignored.
                switch (i) 
                {

					case 0:
						// Both conditions must hold before any component is read. A position that
						// is not marked Composite, or whose Elements list is null, is skipped, and
						// slot 1 stays unchanged instead of receiving a plain value.
						if(LightWeightElement.Composite && LightWeightElement.Elements != null)
						{
							// The inner index d selects the component. For example, a composite
							// with three parts sets CodeListQualifierCode, IndustryCode1 and
							// DateTimePeriodFormatQualifier of slot 1, and the other six fields
							// keep their values.
							for (int d = 0; d < LightWeightElement.Elements.Count; d++)
							{
								// Every component goes through GetValue, the same helper used for
								// each field in this segment, so the read logic for component
								// values lives in one place.
								LightWeightElement dataElement = LightWeightElement.Elements[d];
								// The inner switch covers nine components, indexes 0 to 8. A tenth
								// or later component matches no case and is dropped.
								switch (d)
								{
									case 0:
										this.HealthCareCodeInformation1.CodeListQualifierCode = GetValue(dataElement);
										break;
									case 1:
										this.HealthCareCodeInformation1.IndustryCode1 = GetValue(dataElement);
										break;
									case 2:
										this.HealthCareCodeInformation1.DateTimePeriodFormatQualifier = GetValue(dataElement);
										break;
									case 3:
										this.HealthCareCodeInformation1.DateTimePeriod = GetValue(dataElement);
										break;
									case 4:
										this.HealthCareCodeInformation1.MonetaryAmount = GetValue(dataElement);
										break;
									case 5:
										this.HealthCareCodeInformation1.Quantity = GetValue(dataElement);
										break;
									case 6:
										this.HealthCareCodeInformation1.VersionIdentifier = GetValue(dataElement);
										break;
									case 7:
										// IndustryCode2 is the eighth component (index 7) and is
										// not next to IndustryCode1 at index 1. The two are
										// separate fields of the slot.
										this.HealthCareCodeInformation1.IndustryCode2 = GetValue(dataElement);
										break;
									case 8:
										this.HealthCareCodeInformation1.YesNoConditionOrResponseCode = GetValue(dataElement);
										break;
								}
							}
						}
						// This break ends the position after its composite block. C# rejects a
						// case section that falls through, so every one of the twelve cases ends
						// this way.
						break;
					case 1:
						// Case 1 repeats the case 0 logic for slot 2. Each case names its slot
						// explicitly, so any change to the component mapping has to be made in all
						// twelve blocks.
						if(LightWeightElement.Composite && LightWeightElement.Elements != null)
						{
							for (int d = 0; d < LightWeightElement.Elements.Count; d++)
							{
								LightWeightElement dataElement = LightWeightElement.Elements[d];
								switch (d)
								{
									case 0:
										this.HealthCareCodeInformation2.CodeListQualifierCode = GetValue(dataElement);
										break;
									case 1:
										this.HealthCareCodeInformation2.IndustryCode1 = GetValue(dataElement);
										break;
									case 2:
										this.HealthCareCodeInformation2.DateTimePeriodFormatQualifier = GetValue(dataElement);
										break;
									case 3:
										this.HealthCareCodeInformation2.DateTimePeriod = GetValue(dataElement);
										break;
									case 4:
										this.HealthCareCodeInformation2.MonetaryAmount = GetValue(dataElement);
										break;
									case 5:
										this.HealthCareCodeInformation2.Quantity = GetValue(dataElement);
										break;
									case 6:
										this.HealthCareCodeInformation2.VersionIdentifier = GetValue(dataElement);
										break;
									case 7:
										this.HealthCareCodeInformation2.IndustryCode2 = GetValue(dataElement);
										break;
									case 8:
										this.HealthCareCodeInformation2.YesNoConditionOrResponseCode = GetValue(dataElement);
										break;
								}
							}
						}
						break;
					case 2:
						// Slot 3 is reached only when the parsed segment has at least three
						// elements. A segment with exactly two leaves slots 3 to 12 as the
						// constructor or an earlier load left them.
						if(LightWeightElement.Composite && LightWeightElement.Elements != null)
						{
							for (int d = 0; d < LightWeightElement.Elements.Count; d++)
							{
								LightWeightElement dataElement = LightWeightElement.Elements[d];
								switch (d)
								{
									case 0:
										this.HealthCareCodeInformation3.CodeListQualifierCode = GetValue(dataElement);
										break;
									case 1:
										this.HealthCareCodeInformation3.IndustryCode1 = GetValue(dataElement);
										break;
									case 2:
										this.HealthCareCodeInformation3.DateTimePeriodFormatQualifier = GetValue(dataElement);
										break;
									case 3:
										this.HealthCareCodeInformation3.DateTimePeriod = GetValue(dataElement);
										break;
									case 4:
										this.HealthCareCodeInformation3.MonetaryAmount = GetValue(dataElement);
										break;
									case 5:
										this.HealthCareCodeInformation3.Quantity = GetValue(dataElement);
										break;
									case 6:
										this.HealthCareCodeInformation3.VersionIdentifier = GetValue(dataElement);
										break;
									case 7:
										this.HealthCareCodeInformation3.IndustryCode2 = GetValue(dataElement);
										break;
									case 8:
										this.HealthCareCodeInformation3.YesNoConditionOrResponseCode = GetValue(dataElement);
										break;
								}
							}
						}
						break;
					case 3:
						// For slot 4, a composite whose Elements list has zero entries passes the
						// check but sets nothing, because the inner loop runs zero times.
						if(LightWeightElement.Composite && LightWeightElement.Elements != null)
						{
							for (int d = 0; d < LightWeightElement.Elements.Count; d++)
							{
								LightWeightElement dataElement = LightWeightElement.Elements[d];
								switch (d)
								{
									case 0:
										this.HealthCareCodeInformation4.CodeListQualifierCode = GetValue(dataElement);
										break;
									case 1:
										this.HealthCareCodeInformation4.IndustryCode1 = GetValue(dataElement);
										break;
									case 2:
										this.HealthCareCodeInformation4.DateTimePeriodFormatQualifier = GetValue(dataElement);
										break;
									case 3:
										this.HealthCareCodeInformation4.DateTimePeriod = GetValue(dataElement);
										break;
									case 4:
										this.HealthCareCodeInformation4.MonetaryAmount = GetValue(dataElement);
										break;
									case 5:
										this.HealthCareCodeInformation4.Quantity = GetValue(dataElement);
										break;
									case 6:
										this.HealthCareCodeInformation4.VersionIdentifier = GetValue(dataElement);
										break;
									case 7:
										this.HealthCareCodeInformation4.IndustryCode2 = GetValue(dataElement);
										break;
									case 8:
										this.HealthCareCodeInformation4.YesNoConditionOrResponseCode = GetValue(dataElement);
										break;
								}
							}
						}
						break;
					case 4:
						// Components for slot 5 are matched by position only. A value meant for
						// Quantity must sit at index 5, with indexes 2 to 4 present even if empty,
						// or it lands in a different field.
						if(LightWeightElement.Composite && LightWeightElement.Elements != null)
						{
							for (int d = 0; d < LightWeightElement.Elements.Count; d++)
							{
								LightWeightElement dataElement = LightWeightElement.Elements[d];
								switch (d)
								{
									case 0:
										this.HealthCareCodeInformation5.CodeListQualifierCode = GetValue(dataElement);
										break;
									case 1:
										this.HealthCareCodeInformation5.IndustryCode1 = GetValue(dataElement);
										break;
									case 2:
										this.HealthCareCodeInformation5.DateTimePeriodFormatQualifier = GetValue(dataElement);
										break;
									case 3:
										this.HealthCareCodeInformation5.DateTimePeriod = GetValue(dataElement);
										break;
									case 4:
										this.HealthCareCodeInformation5.MonetaryAmount = GetValue(dataElement);
										break;
									case 5:
										this.HealthCareCodeInformation5.Quantity = GetValue(dataElement);
										break;
									case 6:
										this.HealthCareCodeInformation5.VersionIdentifier = GetValue(dataElement);
										break;
									case 7:
										this.HealthCareCodeInformation5.IndustryCode2 = GetValue(dataElement);
										break;
									case 8:
										this.HealthCareCodeInformation5.YesNoConditionOrResponseCode = GetValue(dataElement);
										break;
								}
							}
						}
						break;
					case 5:
						// Slot 6 uses the same guard. A non-composite element at index 5 is
						// dropped without any error, so a sixth position in the wrong shape has no
						// effect on the slot.
						if(LightWeightElement.Composite && LightWeightElement.Elements != null)
						{
							for (int d = 0; d < LightWeightElement.Elements.Count; d++)
							{
								LightWeightElement dataElement = LightWeightElement.Elements[d];
								switch (d)
								{
									case 0:
										this.HealthCareCodeInformation6.CodeListQualifierCode = GetValue(dataElement);
										break;
									case 1:
										this.HealthCareCodeInformation6.IndustryCode1 = GetValue(dataElement);
										break;
									case 2:
										this.HealthCareCodeInformation6.DateTimePeriodFormatQualifier = GetValue(dataElement);
										break;
									case 3:
										this.HealthCareCodeInformation6.DateTimePeriod = GetValue(dataElement);
										break;
									case 4:
										this.HealthCareCodeInformation6.MonetaryAmount = GetValue(dataElement);
										break;
									case 5:
										this.HealthCareCodeInformation6.Quantity = GetValue(dataElement);
										break;
									case 6:
										this.HealthCareCodeInformation6.VersionIdentifier = GetValue(dataElement);
										break;
									case 7:
										this.HealthCareCodeInformation6.IndustryCode2 = GetValue(dataElement);
										break;
									case 8:
										this.HealthCareCodeInformation6.YesNoConditionOrResponseCode = GetValue(dataElement);
										break;
								}
							}
						}
						break;
					case 6:
						// Index 6 fills slot 7. The inner loop is bounded by the parsed
						// composite's own count, so a composite with four parts runs four
						// iterations, not nine.
						if(LightWeightElement.Composite && LightWeightElement.Elements != null)
						{
							for (int d = 0; d < LightWeightElement.Elements.Count; d++)
							{
								LightWeightElement dataElement = LightWeightElement.Elements[d];
								switch (d)
								{
									case 0:
										this.HealthCareCodeInformation7.CodeListQualifierCode = GetValue(dataElement);
										break;
									case 1:
										this.HealthCareCodeInformation7.IndustryCode1 = GetValue(dataElement);
										break;
									case 2:
										this.HealthCareCodeInformation7.DateTimePeriodFormatQualifier = GetValue(dataElement);
										break;
									case 3:
										this.HealthCareCodeInformation7.DateTimePeriod = GetValue(dataElement);
										break;
									case 4:
										this.HealthCareCodeInformation7.MonetaryAmount = GetValue(dataElement);
										break;
									case 5:
										this.HealthCareCodeInformation7.Quantity = GetValue(dataElement);
										break;
									case 6:
										this.HealthCareCodeInformation7.VersionIdentifier = GetValue(dataElement);
										break;
									case 7:
										this.HealthCareCodeInformation7.IndustryCode2 = GetValue(dataElement);
										break;
									case 8:
										this.HealthCareCodeInformation7.YesNoConditionOrResponseCode = GetValue(dataElement);
										break;
								}
							}
						}
						break;
					case 7:
						// Slot 8, like the slots after it, is touched only when the parsed segment
						// carries at least eight elements.
						if(LightWeightElement.Composite && LightWeightElement.Elements != null)
						{
							for (int d = 0; d < LightWeightElement.Elements.Count; d++)
							{
								LightWeightElement dataElement = LightWeightElement.Elements[d];
								switch (d)
								{
									case 0:
										this.HealthCareCodeInformation8.CodeListQualifierCode = GetValue(dataElement);
										break;
									case 1:
										this.HealthCareCodeInformation8.IndustryCode1 = GetValue(dataElement);
										break;
									case 2:
										this.HealthCareCodeInformation8.DateTimePeriodFormatQualifier = GetValue(dataElement);
										break;
									case 3:
										this.HealthCareCodeInformation8.DateTimePeriod = GetValue(dataElement);
										break;
									case 4:
										this.HealthCareCodeInformation8.MonetaryAmount = GetValue(dataElement);
										break;
									case 5:
										this.HealthCareCodeInformation8.Quantity = GetValue(dataElement);
										break;
									case 6:
										this.HealthCareCodeInformation8.VersionIdentifier = GetValue(dataElement);
										break;
									case 7:
										this.HealthCareCodeInformation8.IndustryCode2 = GetValue(dataElement);
										break;
									case 8:
										this.HealthCareCodeInformation8.YesNoConditionOrResponseCode = GetValue(dataElement);
										break;
								}
							}
						}
						break;
					case 8:
						// Index 8 goes to slot 9. This offset of one holds in every case, and that
						// is what keeps Load's order in line with the order Write emits after the
						// tag.
						if(LightWeightElement.Composite && LightWeightElement.Elements != null)
						{
							for (int d = 0; d < LightWeightElement.Elements.Count; d++)
							{
								LightWeightElement dataElement = LightWeightElement.Elements[d];
								switch (d)
								{
									case 0:
										this.HealthCareCodeInformation9.CodeListQualifierCode = GetValue(dataElement);
										break;
									case 1:
										this.HealthCareCodeInformation9.IndustryCode1 = GetValue(dataElement);
										break;
									case 2:
										this.HealthCareCodeInformation9.DateTimePeriodFormatQualifier = GetValue(dataElement);
										break;
									case 3:
										this.HealthCareCodeInformation9.DateTimePeriod = GetValue(dataElement);
										break;
									case 4:
										this.HealthCareCodeInformation9.MonetaryAmount = GetValue(dataElement);
										break;
									case 5:
										this.HealthCareCodeInformation9.Quantity = GetValue(dataElement);
										break;
									case 6:
										this.HealthCareCodeInformation9.VersionIdentifier = GetValue(dataElement);
										break;
									case 7:
										this.HealthCareCodeInformation9.IndustryCode2 = GetValue(dataElement);
										break;
									case 8:
										this.HealthCareCodeInformation9.YesNoConditionOrResponseCode = GetValue(dataElement);
										break;
								}
							}
						}
						break;
					case 9:
						// Slot 10 is the first slot with a two-digit number. Its index is 9, so
						// the offset of one still applies.
						if(LightWeightElement.Composite && LightWeightElement.Elements != null)
						{
							for (int d = 0; d < LightWeightElement.Elements.Count; d++)
							{
								LightWeightElement dataElement = LightWeightElement.Elements[d];
								switch (d)
								{
									case 0:
										this.HealthCareCodeInformation10.CodeListQualifierCode = GetValue(dataElement);
										break;
									case 1:
										this.HealthCareCodeInformation10.IndustryCode1 = GetValue(dataElement);
										break;
									case 2:
										this.HealthCareCodeInformation10.DateTimePeriodFormatQualifier = GetValue(dataElement);
										break;
									case 3:
										this.HealthCareCodeInformation10.DateTimePeriod = GetValue(dataElement);
										break;
									case 4:
										this.HealthCareCodeInformation10.MonetaryAmount = GetValue(dataElement);
										break;
									case 5:
										this.HealthCareCodeInformation10.Quantity = GetValue(dataElement);
										break;
									case 6:
										this.HealthCareCodeInformation10.VersionIdentifier = GetValue(dataElement);
										break;
									case 7:
										this.HealthCareCodeInformation10.IndustryCode2 = GetValue(dataElement);
										break;
									case 8:
										this.HealthCareCodeInformation10.YesNoConditionOrResponseCode = GetValue(dataElement);
										break;
								}
							}
						}
						break;
					case 10:
						// Index 10 feeds slot 11 through the same nine-component mapping. A
						// component past index 8 is dropped here, as in every other slot.
						if(LightWeightElement.Composite && LightWeightElement.Elements != null)
						{
							for (int d = 0; d < LightWeightElement.Elements.Count; d++)
							{
								LightWeightElement dataElement = LightWeightElement.Elements[d];
								switch (d)
								{
									case 0:
										this.HealthCareCodeInformation11.CodeListQualifierCode = GetValue(dataElement);
										break;
									case 1:
										this.HealthCareCodeInformation11.IndustryCode1 = GetValue(dataElement);
										break;
									case 2:
										this.HealthCareCodeInformation11.DateTimePeriodFormatQualifier = GetValue(dataElement);
										break;
									case 3:
										this.HealthCareCodeInformation11.DateTimePeriod = GetValue(dataElement);
										break;
									case 4:
										this.HealthCareCodeInformation11.MonetaryAmount = GetValue(dataElement);
										break;
									case 5:
										this.HealthCareCodeInformation11.Quantity = GetValue(dataElement);
										break;
									case 6:
										this.HealthCareCodeInformation11.VersionIdentifier = GetValue(dataElement);
										break;
									case 7:
										this.HealthCareCodeInformation11.IndustryCode2 = GetValue(dataElement);
										break;
									case 8:
										this.HealthCareCodeInformation11.YesNoConditionOrResponseCode = GetValue(dataElement);
										break;
								}
							}
						}
						break;
					case 11:
						// The last case maps index 11 into slot 12. The switch has no default, so
						// this is the last parsed element Load uses.
						if(LightWeightElement.Composite && LightWeightElement.Elements != null)
						{
							for (int d = 0; d < LightWeightElement.Elements.Count; d++)
							{
								LightWeightElement dataElement = LightWeightElement.Elements[d];
								switch (d)
								{
									case 0:
										this.HealthCareCodeInformation12.CodeListQualifierCode = GetValue(dataElement);
										break;
									case 1:
										this.HealthCareCodeInformation12.IndustryCode1 = GetValue(dataElement);
										break;
									case 2:
										this.HealthCareCodeInformation12.DateTimePeriodFormatQualifier = GetValue(dataElement);
										break;
									case 3:
										this.HealthCareCodeInformation12.DateTimePeriod = GetValue(dataElement);
										break;
									case 4:
										this.HealthCareCodeInformation12.MonetaryAmount = GetValue(dataElement);
										break;
									case 5:
										this.HealthCareCodeInformation12.Quantity = GetValue(dataElement);
										break;
									case 6:
										this.HealthCareCodeInformation12.VersionIdentifier = GetValue(dataElement);
										break;
									case 7:
										this.HealthCareCodeInformation12.IndustryCode2 = GetValue(dataElement);
										break;
									case 8:
										// YesNoConditionOrResponseCode is the ninth and last
										// component handled for any slot, and it is at index 8 in
										// every block.
										this.HealthCareCodeInformation12.YesNoConditionOrResponseCode = GetValue(dataElement);
										break;
								}
							}
						}
						break;
                }
            }
        }
    }
}
