/*
 * Maps nine X12 segments between a parsed, position-based element list and named string
 * properties, in both directions. Each class puts its segment tag in Name when constructed. Write
 * calls base.Write, adds the tag and then every element in a fixed order to w.Values, and ends
 * with WriteToBuffer. Load walks a LightWeightSegment by zero-based index and switches on that
 * index to choose the property, stepping into sub-elements when the element is a composite. Write
 * order and Load indices must stay in step so that a loaded segment writes each value back to the
 * position it came from; all values stay strings and nothing here parses or checks them.
 */
#region


#endregion

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    #region STC

    /// <summary>
    /// Status Information
    /// </summary>
    public class STC : DocumentSegment
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public STC()
        {
            // Name holds the same tag that Write adds as its first value, so a change to one needs
            // the same change to the other.
            Name = "STC";
            // The three composites are created here because Write calls GetString on each one with
            // no null check, and Load assigns into their sub-fields rather than replacing them;
            // setting any of them to null makes Write and Load throw a NullReferenceException.
            this.HealthCareClaimStatus1 = new HealthCareClaimStatus();
            this.HealthCareClaimStatus2 = new HealthCareClaimStatus();
            this.HealthCareClaimStatus3 = new HealthCareClaimStatus();
        }

        /// <summary>
        /// Health Care Claim Status 1
        /// </summary>
        public HealthCareClaimStatus HealthCareClaimStatus1 { get; set; }

        /// <summary>
        /// Date - Status
        /// </summary>
        public string Date1 { get; set; }

        /// <summary>
        /// Action Code
        /// </summary>
        public string ActionCode { get; set; }

        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount1 { get; set; }

        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount2 { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        public string Date2 { get; set; }

        /// <summary>
        /// Payment Method Code
        /// </summary>
        public string PaymentMethodCode { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        public string Date3 { get; set; }

        /// <summary>
        /// Check Number
        /// </summary>
        public string CheckNumber { get; set; }

        /// <summary>
        /// Health Care Claim Status
        /// </summary>
        public HealthCareClaimStatus HealthCareClaimStatus2 { get; set; }

        /// <summary>
        /// Health Care Claim Status
        /// </summary>
        public HealthCareClaimStatus HealthCareClaimStatus3 { get; set; }

        /// <summary>
        /// Free-Form Message Text
        /// </summary>
        public string FreeFormMessageText { get; set; }

        /// <summary>
        /// Writes the Document Segment.
        /// </summary>
        /// <param name="w">Write Arguments</param>
        public override void Write(WriteArguments w)
        {
            // The base call runs first, before the tag or any element of this segment is added to
            // w.Values.
            base.Write(w);
            // The tag goes in first, then the twelve elements in STC01 to STC12 order, which is
            // the same order Load reads as indices 0 to 11.
            w.Values.Add("STC");
            // GetString gets the composite separator from w.Delimiters and returns a single
            // string, so the whole claim-status composite takes one slot in w.Values, just as it
            // is one element when Load reads it.
            w.Values.Add(this.HealthCareClaimStatus1.GetString(w.Delimiters.CompositeTerminatorCharacter));
            // Simple elements are added exactly as stored, with no date or amount formatting, so
            // whatever text Load took in, or a caller set, is what gets written.
            w.Values.Add(this.Date1);
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.Date2);
            w.Values.Add(this.PaymentMethodCode);
            w.Values.Add(this.Date3);
            w.Values.Add(this.CheckNumber);
            // STC10 is written the same way as STC01, using the same separator, into the tenth
            // element slot.
            w.Values.Add(this.HealthCareClaimStatus2.GetString(w.Delimiters.CompositeTerminatorCharacter));
            // STC11 follows with the same layout and separator, so all three claim-status
            // composites are written in the same form.
            w.Values.Add(this.HealthCareClaimStatus3.GetString(w.Delimiters.CompositeTerminatorCharacter));
            // Added last so it sits in the twelfth element slot, matching case 11 in Load.
            w.Values.Add(this.FreeFormMessageText);
            // WriteToBuffer is called only after the tag and all twelve elements are in w.Values,
            // so it receives the full set in order.
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Loads the light-weight data structure into the Document Segment.
        /// </summary>
        /// <param name="segment">Segment</param>
        public override void Load(LightWeightSegment segment)
        {
            // The loop runs over the parsed elements only. A short segment leaves later properties
            // untouched, and an element beyond index 11 matches no case and is dropped.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                // Index 0 is the first data element after the tag, so it maps to STC01. For a
                // segment with three elements, only HealthCareClaimStatus1, Date1 and ActionCode
                // are assigned.
                switch (i)
                {
                    //STC01 C2100A M Health Care Claim Status 1 O R AN 1/35
                    case 0:
                        // Only a composite with a sub-element list is read. A plain value in this
                        // position is skipped and leaves HealthCareClaimStatus1 as it was.
                        if (el.Composite && el.Elements != null)
                        {
                            for (var j = 0; j < el.Elements.Count; j++)
                            {
                                var subEl = el.Elements[j];
                                // Sub-element 0 goes to IndustryCode1, 1 to IndustryCode2, 2 to
                                // EntityIdentifierCode and 3 to CodeListQualifierCode. A fifth or
                                // later sub-element matches no case and is ignored.
                                switch (j)
                                {
                                    case 0:
                                        // Values are assigned into the composite created in the
                                        // constructor, so sub-fields missing from this segment
                                        // keep their earlier values.
                                        this.HealthCareClaimStatus1.IndustryCode1 = this.GetValue(subEl);
                                        break;
                                    case 1:
                                        this.HealthCareClaimStatus1.IndustryCode2 = this.GetValue(subEl);
                                        break;
                                    case 2:
                                        this.HealthCareClaimStatus1.EntityIdentifierCode = this.GetValue(subEl);
                                        break;
                                    case 3:
                                        this.HealthCareClaimStatus1.CodeListQualifierCode = this.GetValue(subEl);
                                        break;
                                }
                            }
                        }
                        // This break sits outside the composite check, so a non-composite element
                        // in position 0 still ends the case cleanly and the loop moves on to index
                        // 1.
                        break;
                    //STC02 373 O Date - Status O DT 8/8 20110501 = 1May2011
                    case 1:
                        // The date is kept as raw text. The eight-digit DT value is not checked or
                        // converted.
                        this.Date1 = this.GetValue(el);
                        break;
                    //STC03 1343 O Action Code O ID 1/1 Code indicating action taken regarding the claim
                    case 2:
                        // A single-character code is stored as read, with no check against a code
                        // list.
                        this.ActionCode = this.GetValue(el);
                        break;
                    //STC04 782 X Monetary Amount O R N2 1/18 Monetary amount = 7.45
                    case 3:
                        // The N2 amount stays a string, so no decimal scaling or rounding takes
                        // place and Write sends back exactly the text read here.
                        this.MonetaryAmount1 = this.GetValue(el);
                        break;
                    //STC05 782 O Monetary Amount O R N2 1/18 Monetary amount = 7.45
                    case 4:
                        this.MonetaryAmount2 = this.GetValue(el);
                        break;
                    //STC06 373 O Date - Status O DT 8/8 20110501 = 1May2011
                    case 5:
                        // Second date slot; it is filled independently of Date1, with no ordering
                        // check between the two.
                        this.Date2 = this.GetValue(el);
                        break;
                    //STC07 591 X Payment Method Code O ID 3/3 HOP = Electronic Payment for Hospitals
                    case 6:
                        // The three-character payment method is stored as is.
                        this.PaymentMethodCode = this.GetValue(el);
                        break;
                    //STC08 373 O Date - Status O DT 8/8 20110501 = 1May2011
                    case 7:
                        this.Date3 = this.GetValue(el);
                        break;
                    //STC09 509 O Check Number O AN 1/30 1234568A
                    case 8:
                        // Check number text, up to the AN length in the spec, is copied without
                        // trimming or padding.
                        this.CheckNumber = this.GetValue(el);
                        break;
                    //STC10 C2101 O Health Care Claim Status 2 O R AN 1/35
                    case 9:
                        // STC10 uses the same composite handling as STC01 but writes into
                        // HealthCareClaimStatus2, which the constructor created.
                        if (el.Composite && el.Elements != null)
                        {
                            for (var j = 0; j < el.Elements.Count; j++)
                            {
                                var subEl = el.Elements[j];
                                switch (j)
                                {
                                    case 0:
                                        // The sub-element order matches STC01, so the same four
                                        // fields are filled in the same sequence.
                                        this.HealthCareClaimStatus2.IndustryCode1 = this.GetValue(subEl);
                                        break;
                                    case 1:
                                        this.HealthCareClaimStatus2.IndustryCode2 = this.GetValue(subEl);
                                        break;
                                    case 2:
                                        this.HealthCareClaimStatus2.EntityIdentifierCode = this.GetValue(subEl);
                                        break;
                                    case 3:
                                        this.HealthCareClaimStatus2.CodeListQualifierCode = this.GetValue(subEl);
                                        break;
                                }
                            }
                        }
                        break;
                    //STC11 C2101 O Health Care Claim Status 3 O R AN 1/35
                    case 10:
                        // STC11 repeats the same handling into HealthCareClaimStatus3; a plain
                        // value here is skipped.
                        if (el.Composite && el.Elements != null)
                        {
                            for (var j = 0; j < el.Elements.Count; j++)
                            {
                                var subEl = el.Elements[j];
                                switch (j)
                                {
                                    case 0:
                                        // As in the other two claim-status composites, sub-element
                                        // 0 maps to IndustryCode1.
                                        this.HealthCareClaimStatus3.IndustryCode1 = this.GetValue(subEl);
                                        break;
                                    case 1:
                                        this.HealthCareClaimStatus3.IndustryCode2 = this.GetValue(subEl);
                                        break;
                                    case 2:
                                        this.HealthCareClaimStatus3.EntityIdentifierCode = this.GetValue(subEl);
                                        break;
                                    case 3:
                                        this.HealthCareClaimStatus3.CodeListQualifierCode = this.GetValue(subEl);
                                        break;
                                }
                            }
                        }
                        break;
                    //STC12 1073 X Free-Form Message Text O AN 1/264 Free-form message text
                    case 11:
                        // Index 11 is the last position with a case; any element after it is read
                        // by the loop but assigned nowhere.
                        this.FreeFormMessageText = this.GetValue(el);
                        break;
                }
            }
        }
    }

    #endregion

    #region ICM

    /// <summary>
    /// Institutional Claim Code
    /// </summary>
    public class ICM : DocumentSegment
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ICM()
        {
            // The tag set here must match the literal that Write adds first.
            Name = "ICM";
        }

        /// <summary>
        /// Frequency Code
        /// </summary>
        public string FrequencyCode { get; set; }

        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Location Identifier
        /// </summary>
        public string LocationIdentifier { get; set; }

        /// <summary>
        /// Salary Grade
        /// </summary>
        public string SalaryGrade { get; set; }

        /// <summary>
        /// Currency Code
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Writes the Document Segment.
        /// </summary>
        /// <param name="w">Write Arguments</param>
        public override void Write(WriteArguments w)
        {
            // The base call comes before the tag and the six elements are added.
            base.Write(w);
            // The tag comes first, then the six elements in the same order Load assigns as indices
            // 0 to 5.
            w.Values.Add("ICM");
            // Each property takes a fixed slot, so an unset value still occupies its position and
            // later elements do not shift left.
            w.Values.Add(this.FrequencyCode);
            // The amount is passed through as the stored string, with no numeric formatting.
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.LocationIdentifier);
            w.Values.Add(this.SalaryGrade);
            w.Values.Add(this.CurrencyCode);
            // WriteToBuffer runs once, after the tag and all six elements are collected.
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Loads the light-weight data structure into the Document Segment.
        /// </summary>
        /// <param name="segment">Segment</param>
        public override void Load(LightWeightSegment segment)
        {
            // Load does not reset properties first. Loading a two-element segment into an instance
            // that held six values replaces only FrequencyCode and MonetaryAmount; the other four
            // keep their old values.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                // The index maps straight to the ICM position: 0 is ICM01, up to 5, which is
                // ICM06; anything past that is ignored.
                switch (i)
                {
                    case 0:
                        // No composite element appears in ICM, so every case reads a single value
                        // through GetValue.
                        this.FrequencyCode = this.GetValue(el);
                        break;
                    case 1:
                        this.MonetaryAmount = this.GetValue(el);
                        break;
                    case 2:
                        // The quantity stays a string, so a value such as 3 is never parsed or
                        // checked for range.
                        this.Quantity = this.GetValue(el);
                        break;
                    case 3:
                        this.LocationIdentifier = this.GetValue(el);
                        break;
                    case 4:
                        this.SalaryGrade = this.GetValue(el);
                        break;
                    case 5:
                        // Index 5 is the last one handled; a seventh element is dropped.
                        this.CurrencyCode = this.GetValue(el);
                        break;
                }
            }
        }
    }

    #endregion

    #region AK9

    /// <summary>
    /// Functional Group Response Trailer
    /// </summary>
    public class AK9 : DocumentSegment
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AK9()
        {
            // The tag set here must match the literal that Write adds first.
            Name = "AK9";
        }

        /// <summary>
        /// Functional Group Acknowledgment Code
        /// </summary>
        public string FunctionalGroupAcknowledgmentCode { get; set; }

        /// <summary>
        /// Number of Transaction Sets Included
        /// </summary>
        public string NumberOfTransactionSetsIncluded { get; set; }

        /// <summary>
        /// Number of Received Transaction Sets
        /// </summary>
        public string NumberOfReceivedTransactionSets { get; set; }

        /// <summary>
        /// Number of Accepted Transaction Sets
        /// </summary>
        public string NumberOfAcceptedTransactionSets { get; set; }

        /// <summary>
        /// Functional Group Syntax Error Code 1
        /// </summary>
        public string FunctionalGroupSyntaxErrorCode1 { get; set; }

        /// <summary>
        /// Functional Group Syntax Error Code 2
        /// </summary>
        public string FunctionalGroupSyntaxErrorCode2 { get; set; }

        /// <summary>
        /// Functional Group Syntax Error Code 3
        /// </summary>
        public string FunctionalGroupSyntaxErrorCode3 { get; set; }

        /// <summary>
        /// Functional Group Syntax Error Code 4
        /// </summary>
        public string FunctionalGroupSyntaxErrorCode4 { get; set; }

        /// <summary>
        /// Functional Group Syntax Error Code 5
        /// </summary>
        public string FunctionalGroupSyntaxErrorCode5 { get; set; }

        /// <summary>
        /// Writes the Document Segment.
        /// </summary>
        /// <param name="w">Write Arguments</param>
        public override void Write(WriteArguments w)
        {
            // The base call runs before any AK9 value is added.
            base.Write(w);
            // The tag comes first, then nine elements that match Load indices 0 to 8.
            w.Values.Add("AK9");
            w.Values.Add(this.FunctionalGroupAcknowledgmentCode);
            // The three transaction-set counts are written as stored text; nothing checks that
            // accepted is less than or equal to received, or that either matches the included
            // count.
            w.Values.Add(this.NumberOfTransactionSetsIncluded);
            w.Values.Add(this.NumberOfReceivedTransactionSets);
            w.Values.Add(this.NumberOfAcceptedTransactionSets);
            // All five syntax error codes get their own slot even when unset, so the number and
            // position of the elements written never change.
            w.Values.Add(this.FunctionalGroupSyntaxErrorCode1);
            w.Values.Add(this.FunctionalGroupSyntaxErrorCode2);
            w.Values.Add(this.FunctionalGroupSyntaxErrorCode3);
            w.Values.Add(this.FunctionalGroupSyntaxErrorCode4);
            w.Values.Add(this.FunctionalGroupSyntaxErrorCode5);
            // WriteToBuffer receives the tag and all nine elements together.
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Loads the light-weight data structure into the Document Segment.
        /// </summary>
        /// <param name="segment">Segment</param>
        public override void Load(LightWeightSegment segment)
        {
            // Properties outside the parsed element count keep their previous values, because
            // nothing is cleared before the loop.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                // Indices 0 to 3 fill the acknowledgment code and three counts. Indices 4 to 8
                // fill the five error codes in order, so a segment with only four elements leaves
                // all five codes unchanged.
                switch (i)
                {
                    case 0:
                        this.FunctionalGroupAcknowledgmentCode = this.GetValue(el);
                        break;
                    case 1:
                        // The count is kept as text, so a value such as 12 is never converted to a
                        // number here.
                        this.NumberOfTransactionSetsIncluded = this.GetValue(el);
                        break;
                    case 2:
                        this.NumberOfReceivedTransactionSets = this.GetValue(el);
                        break;
                    case 3:
                        this.NumberOfAcceptedTransactionSets = this.GetValue(el);
                        break;
                    case 4:
                        // The first syntax error code sits at index 4, right after the three
                        // counts.
                        this.FunctionalGroupSyntaxErrorCode1 = this.GetValue(el);
                        break;
                    case 5:
                        this.FunctionalGroupSyntaxErrorCode2 = this.GetValue(el);
                        break;
                    case 6:
                        this.FunctionalGroupSyntaxErrorCode3 = this.GetValue(el);
                        break;
                    case 7:
                        this.FunctionalGroupSyntaxErrorCode4 = this.GetValue(el);
                        break;
                    case 8:
                        // Index 8 is the last mapped position; further elements are ignored.
                        this.FunctionalGroupSyntaxErrorCode5 = this.GetValue(el);
                        break;
                }
            }
        }
    }

    #endregion

    #region EB

    /// <summary>
    /// Eligibility or Benefit Information
    /// </summary>
    public class EB : DocumentSegment
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EB()
        {
            // The tag set here must match the literal that Write adds first.
            Name = "EB";
            // Both composites are created up front because Write calls GetString on them with no
            // null check, and Load assigns into their sub-fields rather than replacing them.
            this.CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
            this.CompositeDiagnosticCodePointer = new CompositeDiagnosticCodePointer();
        }

        /// <summary>
        /// Eligibility or Benefit Information Code
        /// </summary>
        public string EligibilityOrBenefitInformationCode { get; set; }

        /// <summary>
        /// Coverage Level Code
        /// </summary>
        public string CoverageLevelCode { get; set; }

        /// <summary>
        /// Service Type Code
        /// </summary>
        public string ServiceTypeCode { get; set; }

        /// <summary>
        /// Insurance Type Code
        /// </summary>
        public string InsuranceTypeCode { get; set; }

        /// <summary>
        /// Plan Coverage Description
        /// </summary>
        public string PlanCoverageDescription { get; set; }

        /// <summary>
        /// Time Period Qualifier
        /// </summary>
        public string TimePeriodQualifier { get; set; }

        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// Percentage
        /// </summary>
        public string Percentage { get; set; }

        /// <summary>
        /// Quantity Qualifier
        /// </summary>
        public string QuantityQualifier { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; }

        /// <summary>
        /// Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode2 { get; set; }

        /// <summary>
        /// Composite Medical Procedure Identifier
        /// </summary>
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }

        /// <summary>
        /// Composite Diagnostic Code Pointer
        /// </summary>
        public CompositeDiagnosticCodePointer CompositeDiagnosticCodePointer { get; set; }

        /// <summary>
        /// Writes the Document Segment.
        /// </summary>
        /// <param name="w">Write Arguments</param>
        public override void Write(WriteArguments w)
        {
            // The base call runs before any EB value is added.
            base.Write(w);
            // The tag comes first, then twelve simple elements and two composites, in the order
            // Load reads as indices 0 to 13.
            w.Values.Add("EB");
            // Simple elements are added as stored strings, with no code or amount checks.
            w.Values.Add(this.EligibilityOrBenefitInformationCode);
            w.Values.Add(this.CoverageLevelCode);
            w.Values.Add(this.ServiceTypeCode);
            w.Values.Add(this.InsuranceTypeCode);
            w.Values.Add(this.PlanCoverageDescription);
            w.Values.Add(this.TimePeriodQualifier);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.Percentage);
            w.Values.Add(this.QuantityQualifier);
            w.Values.Add(this.Quantity);
            // The two yes/no codes take separate adjacent slots, EB11 and EB12, matching Load
            // indices 10 and 11.
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.YesNoConditionOrResponseCode2);
            // The procedure composite becomes one string built with the composite separator from
            // w.Delimiters, so it takes one slot, the thirteenth.
            w.Values.Add(this.CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            // The diagnosis-pointer composite follows in the fourteenth slot, built with the same
            // separator.
            w.Values.Add(this.CompositeDiagnosticCodePointer.GetString(w.Delimiters.CompositeTerminatorCharacter));
            // WriteToBuffer runs only after all fourteen elements follow the tag.
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Loads the light-weight data structure into the Document Segment.
        /// </summary>
        /// <param name="segment">Segment</param>
        public override void Load(LightWeightSegment segment)
        {
            // The loop covers only the parsed elements, so EB segments that stop early leave later
            // properties, including the two composites, unchanged.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                // Positions 0 to 11 are simple values. Positions 12 and 13 are composites and need
                // the sub-element loops below.
                switch (i)
                {
                    case 0:
                        this.EligibilityOrBenefitInformationCode = this.GetValue(el);
                        break;
                    case 1:
                        this.CoverageLevelCode = this.GetValue(el);
                        break;
                    case 2:
                        this.ServiceTypeCode = this.GetValue(el);
                        break;
                    case 3:
                        this.InsuranceTypeCode = this.GetValue(el);
                        break;
                    case 4:
                        this.PlanCoverageDescription = this.GetValue(el);
                        break;
                    case 5:
                        this.TimePeriodQualifier = this.GetValue(el);
                        break;
                    case 6:
                        // The amount stays a string, so a value such as 7.45 is stored exactly as
                        // written.
                        this.MonetaryAmount = this.GetValue(el);
                        break;
                    case 7:
                        // The percentage is kept as raw text; no scaling, for example from 0.8 to
                        // 80, is done.
                        this.Percentage = this.GetValue(el);
                        break;
                    case 8:
                        this.QuantityQualifier = this.GetValue(el);
                        break;
                    case 9:
                        this.Quantity = this.GetValue(el);
                        break;
                    case 10:
                        this.YesNoConditionOrResponseCode1 = this.GetValue(el);
                        break;
                    case 11:
                        this.YesNoConditionOrResponseCode2 = this.GetValue(el);
                        break;
                    case 12:
                        // Only a composite with a sub-element list fills
                        // CompositeMedicalProcedureIdentifier. A plain value at this position is
                        // skipped.
                        if (el.Composite && el.Elements != null)
                        {
                            for (var j = 0; j < el.Elements.Count; j++)
                            {
                                var subEl = el.Elements[j];
                                // Sub-element 0 goes to the qualifier and 1 to ProductServiceID1.
                                // Positions 2 to 5 go to ProcedureModifier1 to 4, 6 to Description
                                // and 7 to ProductServiceID2. A composite with three sub-elements
                                // sets only the qualifier, ProductServiceID1 and
                                // ProcedureModifier1.
                                switch (j)
                                {
                                    case 0:
                                        this.CompositeMedicalProcedureIdentifier.ProductServiceIDQualifier =
                                            this.GetValue(subEl);
                                        break;

                                    case 1:
                                        this.CompositeMedicalProcedureIdentifier.ProductServiceID1 = this.GetValue(subEl);
                                        break;

                                    case 2:
                                        // The four modifiers are filled strictly by position, so a
                                        // missing modifier in the middle must still appear as an
                                        // empty sub-element to keep the later ones aligned.
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier1 =
                                            this.GetValue(subEl);

                                        break;
                                    case 3:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier2 =
                                            this.GetValue(subEl);

                                        break;
                                    case 4:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier3 =
                                            this.GetValue(subEl);

                                        break;
                                    case 5:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier4 =
                                            this.GetValue(subEl);

                                        break;
                                    case 6:
                                        // Description is sub-element 6, after all four modifier
                                        // slots.
                                        this.CompositeMedicalProcedureIdentifier.Description = this.GetValue(subEl);
                                        break;

                                    case 7:
                                        // Sub-element 7 is the last one mapped; a ninth
                                        // sub-element is ignored.
                                        this.CompositeMedicalProcedureIdentifier.ProductServiceID2 =
                                            this.GetValue(subEl);
                                        break;
                                }
                            }
                        }
                        break;
                    case 13:
                        // Position 13 fills CompositeDiagnosticCodePointer, and only when it
                        // arrives as a composite with sub-elements.
                        if (el.Composite && el.Elements != null)
                        {
                            for (var j = 0; j < el.Elements.Count; j++)
                            {
                                var subEl = el.Elements[j];
                                // Sub-elements 0 to 3 map to DiagnosisCodePointer1 to 4 in order.
                                // A fifth pointer matches no case and is dropped.
                                switch (j)
                                {
                                    case 0:
                                        // The pointer is stored as text, so a value such as 1 is
                                        // not turned into a number or checked against the
                                        // diagnosis list.
                                        this.CompositeDiagnosticCodePointer.DiagnosisCodePointer1 =
                                            this.GetValue(subEl);
                                        break;

                                    case 1:
                                        this.CompositeDiagnosticCodePointer.DiagnosisCodePointer2 =
                                            this.GetValue(subEl);

                                        break;
                                    case 2:
                                        this.CompositeDiagnosticCodePointer.DiagnosisCodePointer3 =
                                            this.GetValue(subEl);

                                        break;
                                    case 3:
                                        this.CompositeDiagnosticCodePointer.DiagnosisCodePointer4 =
                                            this.GetValue(subEl);

                                        break;
                                }
                            }
                        }
                        break;
                }
            }
        }
    }

    #endregion

    #region FRM

    /// <summary>
    /// Service Line Follow-Up
    /// </summary>
    public class FRM : DocumentSegment
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FRM()
        {
            // The tag set here must match the literal that Write adds first.
            Name = "FRM";
        }

        /// <summary>
        /// Assigned Identification
        /// </summary>
        public string AssignedIdentification { get; set; }

        /// <summary>
        /// Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Percent
        /// </summary>
        public string Percent { get; set; }

        /// <summary>
        /// Writes the Document Segment.
        /// </summary>
        /// <param name="w">Write Arguments</param>
        public override void Write(WriteArguments w)
        {
            // The base call runs before any FRM value is added.
            base.Write(w);
            // The tag comes first, then five elements in the same order Load reads as indices 0 to
            // 4.
            w.Values.Add("FRM");
            w.Values.Add(this.AssignedIdentification);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.ReferenceIdentification);
            // The date is written as the stored text, with no reformatting.
            w.Values.Add(this.Date);
            w.Values.Add(this.Percent);
            // WriteToBuffer runs after the tag and all five elements are in w.Values.
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Loads the light-weight data structure into the Document Segment.
        /// </summary>
        /// <param name="segment">Segment</param>
        public override void Load(LightWeightSegment segment)
        {
            // Nothing is cleared before the loop, so fields beyond the parsed element count keep
            // earlier values.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                // The index selects the field directly: 0 is the assigned identification, and 4 is
                // the percent, which is the last mapped position.
                switch (i)
                {
                    case 0:
                        this.AssignedIdentification = this.GetValue(el);
                        break;

                    case 1:
                        // The yes/no code is stored as read, with no check that it is one of the
                        // allowed values.
                        this.YesNoConditionOrResponseCode = this.GetValue(el);
                        break;

                    case 2:
                        this.ReferenceIdentification = this.GetValue(el);
                        break;

                    case 3:
                        this.Date = this.GetValue(el);
                        break;
                    case 4:
                        // The percent remains a string; any sixth element is ignored.
                        this.Percent = this.GetValue(el);
                        break;
                }
            }
        }
    }

    #endregion

    #region SBR

    /// <summary>
    /// Subscriber Information
    /// </summary>
    public class SBR : DocumentSegment
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SBR()
        {
            // Name is the segment tag here, which is why the subscriber name element is held in
            // Name1 instead.
            Name = "SBR";
        }

        /// <summary>
        /// Payer Responsibility Sequence Number Code
        /// </summary>
        public string PayerResponsibilitySequenceNumberCode { get; set; }

        /// <summary>
        /// Individual Relationship Code
        /// </summary>
        public string IndividualRelationshipCode { get; set; }

        /// <summary>
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name1 { get; set; }

        /// <summary>
        /// Insurance Type Code
        /// </summary>
        public string InsuranceTypeCode { get; set; }

        /// <summary>
        /// Coordination of Benefits Code
        /// </summary>
        public string CoordinationOfBenefitsCode { get; set; }

        /// <summary>
        /// Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Employment Status Code
        /// </summary>
        public string EmploymentStatusCode { get; set; }

        /// <summary>
        /// Claim Filing Indicator Code
        /// </summary>
        public string ClaimFilingIndicatorCode { get; set; }

        /// <summary>
        /// Writes the Document Segment.
        /// </summary>
        /// <param name="w">Write Arguments</param>
        public override void Write(WriteArguments w)
        {
            // The base call runs before any SBR value is added.
            base.Write(w);
            // The tag comes first, then nine elements in the same order Load reads as indices 0 to
            // 8.
            w.Values.Add("SBR");
            w.Values.Add(this.PayerResponsibilitySequenceNumberCode);
            w.Values.Add(this.IndividualRelationshipCode);
            w.Values.Add(this.ReferenceIdentification);
            // The fourth element comes from Name1, not from Name, so the tag in Name is never
            // written as data.
            w.Values.Add(this.Name1);
            w.Values.Add(this.InsuranceTypeCode);
            w.Values.Add(this.CoordinationOfBenefitsCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.EmploymentStatusCode);
            w.Values.Add(this.ClaimFilingIndicatorCode);
            // WriteToBuffer receives the tag and all nine elements together.
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Loads the light-weight data structure into the Document Segment.
        /// </summary>
        /// <param name="segment">Segment</param>
        public override void Load(LightWeightSegment segment)
        {
            // A shorter segment leaves the later SBR properties at their previous values, because
            // the loop stops at the parsed count.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                // Index 0 is SBR01, the payer responsibility code; index 8, the claim filing
                // indicator, is the last mapped position.
                switch (i)
                {
                    case 0:
                        this.PayerResponsibilitySequenceNumberCode = this.GetValue(el);
                        break;

                    case 1:
                        this.IndividualRelationshipCode = this.GetValue(el);
                        break;

                    case 2:
                        this.ReferenceIdentification = this.GetValue(el);
                        break;

                    case 3:
                        // The name element goes into Name1; assigning Name here would overwrite
                        // the segment tag.
                        this.Name1 = this.GetValue(el);
                        break;

                    case 4:
                        this.InsuranceTypeCode = this.GetValue(el);
                        break;

                    case 5:
                        this.CoordinationOfBenefitsCode = this.GetValue(el);
                        break;

                    case 6:
                        this.YesNoConditionOrResponseCode = this.GetValue(el);
                        break;

                    case 7:
                        this.EmploymentStatusCode = this.GetValue(el);
                        break;
                    case 8:
                        // Any element after index 8 matches no case and is dropped.
                        this.ClaimFilingIndicatorCode = this.GetValue(el);
                        break;
                }
            }
        }

    }

    #endregion

    #region SVD

    /// <summary>
    /// Service Line Adjudication Information
    /// </summary>
    public class SVD : DocumentSegment
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SVD()
        {
            // The tag set here must match the literal that Write adds first.
            Name = "SVD";
            // The composite is created here so that Write can call GetString on it and Load can
            // assign its sub-fields without a null check.
            this.CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
        }

        /// <summary>
        /// Identification Code
        /// </summary>
        public string IdentificationCode { get; set; }

        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// Composite Medical Procedure Identifier
        /// </summary>
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }

        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Assigned Number
        /// </summary>
        public string AssignedNumber { get; set; }

        /// <summary>
        /// Writes the Document Segment.
        /// </summary>
        /// <param name="w">Write Arguments</param>
        public override void Write(WriteArguments w)
        {
            // The base call runs before any SVD value is added.
            base.Write(w);
            // The tag comes first, then six elements in the same order Load reads as indices 0 to
            // 5.
            w.Values.Add("SVD");
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.MonetaryAmount);
            // The composite is the third element, between the amount and ProductServiceID, and is
            // turned into one string with the composite separator from w.Delimiters.
            w.Values.Add(this.CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.ProductServiceID);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.AssignedNumber);
            // WriteToBuffer runs after the tag and all six elements are collected.
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Loads the light-weight data structure into the Document Segment.
        /// </summary>
        /// <param name="segment">Segment</param>
        public override void Load(LightWeightSegment segment)
        {
            // Properties past the parsed element count keep their previous values, because Load
            // clears nothing.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                // Index 2 is the only composite position in SVD; the other five indices are read
                // as simple values.
                switch (i)
                {
                    case 0:
                        this.IdentificationCode = this.GetValue(el);
                        break;

                    case 1:
                        this.MonetaryAmount = this.GetValue(el);
                        break;

                    case 2:
                        // This uses the same sub-element layout as EB's procedure composite. A
                        // plain value at index 2 is skipped, and the composite keeps its earlier
                        // sub-fields.
                        if (el.Composite && el.Elements != null)
                        {
                            for (var j = 0; j < el.Elements.Count; j++)
                            {
                                var subEl = el.Elements[j];
                                // Sub-element 0 goes to the qualifier, 1 to ProductServiceID1, 2
                                // to 5 to the four modifiers, 6 to Description and 7 to
                                // ProductServiceID2; any later sub-element is ignored.
                                switch (j)
                                {
                                    case 0:
                                        this.CompositeMedicalProcedureIdentifier.ProductServiceIDQualifier =
                                            this.GetValue(subEl);
                                        break;

                                    case 1:
                                        this.CompositeMedicalProcedureIdentifier.ProductServiceID1 = this.GetValue(subEl);
                                        break;

                                    case 2:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier1 =
                                            this.GetValue(subEl);

                                        break;
                                    case 3:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier2 =
                                            this.GetValue(subEl);

                                        break;
                                    case 4:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier3 =
                                            this.GetValue(subEl);

                                        break;
                                    case 5:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier4 =
                                            this.GetValue(subEl);

                                        break;
                                    case 6:
                                        this.CompositeMedicalProcedureIdentifier.Description = this.GetValue(subEl);
                                        break;

                                    case 7:
                                        this.CompositeMedicalProcedureIdentifier.ProductServiceID2 =
                                            this.GetValue(subEl);
                                        break;
                                }
                            }
                        }

                        // This break sits outside the composite check, so a non-composite third
                        // element still ends the case and the loop moves on to index 3.
                        break;
                    case 3:
                        // This is a separate simple element, not part of the composite, even
                        // though it carries a product or service ID.
                        this.ProductServiceID = this.GetValue(el);
                        break;

                    case 4:
                        this.Quantity = this.GetValue(el);
                        break;
                    case 5:
                        // Index 5 is the last mapped position; a seventh element is dropped.
                        this.AssignedNumber = this.GetValue(el);
                        break;
                }
            }
        }
    }

    #endregion

    #region PS1

    /// <summary>
    /// Purchased Service Provider Information
    /// </summary>
    public class PS1 : DocumentSegment
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PS1()
        {
            // The tag set here must match the literal that Write adds first.
            Name = "PS1";
        }

        /// <summary>
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// State or Province Code
        /// </summary>
        public string StateOrProvinceCode { get; set; }

        /// <summary>
        /// Writes the Document Segment.
        /// </summary>
        /// <param name="w">Write Arguments</param>
        public override void Write(WriteArguments w)
        {
            // The base call runs before any PS1 value is added.
            base.Write(w);
            // The tag comes first, then three elements in the same order Load reads as indices 0
            // to 2.
            w.Values.Add("PS1");
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.StateOrProvinceCode);
            // WriteToBuffer runs after the tag and three elements are in w.Values.
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Loads the light-weight data structure into the Document Segment.
        /// </summary>
        /// <param name="segment">Segment</param>
        public override void Load(LightWeightSegment segment)
        {
            // The loop stops at the parsed count, so an element missing from the end leaves its
            // property unchanged.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                // Index 0 is the reference identification and 2 is the state or province code; any
                // fourth element is ignored.
                switch (i)
                {
                    case 0:
                        this.ReferenceIdentification = this.GetValue(el);
                        break;

                    case 1:
                        // The amount is kept as the raw string, with no numeric conversion.
                        this.MonetaryAmount = this.GetValue(el);
                        break;
                    case 2:
                        this.StateOrProvinceCode = this.GetValue(el);
                        break;
                }
            }
        }
    }

    #endregion

    #region AAA

    /// <summary>
    /// Request Validation
    /// </summary>
    public class AAA : DocumentSegment
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AAA()
        {
            // The tag set here must match the literal that Write adds first.
            Name = "AAA";
        }

        /// <summary>
        /// Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Agency Qualifier Code
        /// </summary>
        public string AgencyQualifierCode { get; set; }

        /// <summary>
        /// Reject Reason Code
        /// </summary>
        public string RejectReasonCode { get; set; }

        /// <summary>
        /// Follow-up Action Code
        /// </summary>
        public string FollowupActionCode { get; set; }

        /// <summary>
        /// Writes the Document Segment.
        /// </summary>
        /// <param name="w">Write Arguments</param>
        public override void Write(WriteArguments w)
        {
            // The base call runs before any AAA value is added.
            base.Write(w);
            // The tag comes first, then four elements in the same order Load reads as indices 0 to
            // 3.
            w.Values.Add("AAA");
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.RejectReasonCode);
            w.Values.Add(this.FollowupActionCode);
            // WriteToBuffer runs after the tag and all four elements are collected.
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Loads the light-weight data structure into the Document Segment.
        /// </summary>
        /// <param name="segment">Segment</param>
        public override void Load(LightWeightSegment segment)
        {
            // Properties beyond the parsed count keep whatever they held before, because nothing
            // is reset.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                // Index 0 is the yes/no code and index 3, the follow-up action code, is the last
                // mapped position.
                switch (i)
                {
                    case 0:
                        this.YesNoConditionOrResponseCode = this.GetValue(el);
                        break;

                    case 1:
                        this.AgencyQualifierCode = this.GetValue(el);
                        break;

                    case 2:
                        // The reject reason is stored as read, with no lookup or validation
                        // against a code list.
                        this.RejectReasonCode = this.GetValue(el);
                        break;
                    case 3:
                        this.FollowupActionCode = this.GetValue(el);
                        // A fifth element matches no case and is ignored.
                        break;
                }
            }
        }
    }

    #endregion
}
